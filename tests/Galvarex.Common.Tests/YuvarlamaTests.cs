/*
 * Checks GalvarexSayiYuvarla for each rounding mode to two places, on a positive and a negative
 * value.
 */
using Galvarex.Common;
using Xunit;

namespace Galvarex.Common.Tests
{
    public class YuvarlamaTests
    {
        [Fact]
        public void GalvarexSayiYuvarla_HerSekilArtiVeEksiDeger()
        {
            // Sabit cuts extra digits toward zero, so 1.225 gives 1.22 and −1.225 gives −1.22.
            Assert.Equal(1.22m, 1.225m.GalvarexSayiYuvarla(YuvarlamaSekli.Sabit, 2));
            Assert.Equal(-1.22m, (-1.225m).GalvarexSayiYuvarla(YuvarlamaSekli.Sabit, 2));
            // Normal rounds a half away from zero, so 1.225 gives 1.23 and −1.225 gives −1.23.
            Assert.Equal(1.23m, 1.225m.GalvarexSayiYuvarla(YuvarlamaSekli.Normal, 2));
            Assert.Equal(-1.23m, (-1.225m).GalvarexSayiYuvarla(YuvarlamaSekli.Normal, 2));
            // Yukari moves toward plus infinity (1.221 to 1.23, −1.225 to −1.22), and Asagi moves
            // the other way.
            Assert.Equal(1.23m, 1.221m.GalvarexSayiYuvarla(YuvarlamaSekli.Yukari, 2));
            Assert.Equal(-1.22m, (-1.225m).GalvarexSayiYuvarla(YuvarlamaSekli.Yukari, 2));
            Assert.Equal(1.22m, 1.229m.GalvarexSayiYuvarla(YuvarlamaSekli.Asagi, 2));
            Assert.Equal(-1.23m, (-1.225m).GalvarexSayiYuvarla(YuvarlamaSekli.Asagi, 2));
            // Ters gives 1.23 and −1.23 for these values.
            Assert.Equal(1.23m, 1.225m.GalvarexSayiYuvarla(YuvarlamaSekli.Ters, 2));
            Assert.Equal(-1.23m, (-1.225m).GalvarexSayiYuvarla(YuvarlamaSekli.Ters, 2));

            // With no arguments, 1.6 rounds to 2 and −1.6 to −2.
            Assert.Equal(2m, 1.6m.GalvarexSayiYuvarla());
            Assert.Equal(-2m, (-1.6m).GalvarexSayiYuvarla());
        }
    }
}
