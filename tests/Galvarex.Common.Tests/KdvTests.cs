using Galvarex.Common;
using Xunit;

namespace Galvarex.Common.Tests
{
    public class KdvTests
    {
        [Fact]
        public void KdvHesapla_IcindenVeUstundenVeBilinmeyenSekil()
        {
            GalvarexKdv icinden = GalvarexCommon.KdvHesapla(1, 20m, 120m);
            Assert.Equal(100m, icinden.Tutar);
            Assert.Equal(20m, icinden.Kdv);
            Assert.Equal(120m, icinden.Toplam);

            GalvarexKdv ustunden = GalvarexCommon.KdvHesapla(2, 18m, 10.55m);
            Assert.Equal(10.55m, ustunden.Tutar);
            Assert.Equal(1.90m, ustunden.Kdv);

            GalvarexKdv bilinmeyen = GalvarexCommon.KdvHesapla(3, 18m, 10m);
            Assert.Equal(10m, bilinmeyen.Tutar);
            Assert.Equal(0m, bilinmeyen.Kdv);
        }
    }
}
