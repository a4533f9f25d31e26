/*
 * Checks the VAT split. Shape 1 treats the amount as VAT-inclusive, shape 2 adds VAT on top, and
 * any other shape gives no VAT.
 */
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
            // 10.55 × 18% = 1.899, which rounds to 1.90.
            Assert.Equal(1.90m, ustunden.Kdv);

            GalvarexKdv bilinmeyen = GalvarexCommon.KdvHesapla(3, 18m, 10m);
            Assert.Equal(10m, bilinmeyen.Tutar);
            Assert.Equal(0m, bilinmeyen.Kdv);
        }

        [Fact]
        public void KdvHesaplaKirinim5_BesBasamagaYuvarlar()
        {
            GalvarexKdv icinden = GalvarexCommon.KdvHesaplaKirinim5(1, 18m, 100m);
            // 100 / 1.18 = 84.745762…, kept to five places; the VAT is the remainder, 100 −
            // 84.74576 = 15.25424.
            Assert.Equal(84.74576m, icinden.Tutar);
            Assert.Equal(15.25424m, icinden.Kdv);

            GalvarexKdv ustunden = GalvarexCommon.KdvHesaplaKirinim5(2, 18m, 10.555555m);
            // The amount itself is rounded to five places, and 10.55556 × 0.18 = 1.9000008 rounds
            // to 1.9.
            Assert.Equal(10.55556m, ustunden.Tutar);
            Assert.Equal(1.9m, ustunden.Kdv);
            Assert.Equal(0m, GalvarexCommon.KdvHesaplaKirinim5(0, 18m, 10m).Kdv);
        }
    }
}
