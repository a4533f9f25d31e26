/*
 * Checks the identity-number check, salted SHA-256 hashing, and password-based encryption and
 * decryption through the library's extension methods.
 */
using System.Security.Cryptography;
using Galvarex.Common;
using Xunit;

namespace Galvarex.Common.Tests
{
    public class GuvenlikTests
    {
        [Fact]
        public void TCKimlikDogrula_OnuncuVeSonHaneKurallariVeBoy()
        {
            Assert.True(GalvarexCommon.TCKimlikDogrula("10000000146"));
            // Only the last digit differs from the valid number above, so the final check digit is
            // verified.
            Assert.False(GalvarexCommon.TCKimlikDogrula("10000000147"));
            // A non-digit character makes the check fail instead of throwing.
            Assert.False(GalvarexCommon.TCKimlikDogrula("1000000014a"));
            Assert.False(GalvarexCommon.TCKimlikDogrula(""));
            // Son hane tutsa da: 10. hane kuralı, boy ve ilk hanenin sıfır olmaması
            Assert.False(GalvarexCommon.TCKimlikDogrula("10000000135"));
            Assert.False(GalvarexCommon.TCKimlikDogrula("100000001466"));
            Assert.False(GalvarexCommon.TCKimlikDogrula("00000000000"));
        }

        [Fact]
        public void ComputeHash_TuzVerilirseOnuKullanirVerilmezseUretir()
        {
            string tuz = "wxyz";
            // SHA-256 of "abcwxyz": the text followed by the salt's first four bytes.
            Assert.Equal("54E568125C2AEA46CA023D18CA2707053549D41859210409D5CFD58BDCC4A9E8", "abc".ComputeHash(ref tuz));
            // A salt that is given is used as it is and comes back unchanged through ref.
            Assert.Equal("wxyz", tuz);

            string yeniTuz = null;
            string hash = "abc".ComputeHash(ref yeniTuz);
            // With a null salt, the method makes an eight-character salt and returns it through
            // ref; reusing that salt gives the same hash.
            Assert.Equal(8, yeniTuz.Length);
            Assert.Equal(hash, "abc".ComputeHash(ref yeniTuz));
        }

        [Fact]
        public void Sifrele_AyniParolaCozerYanlisParolaCozemez()
        {
            string sifreli = "Gizli şifre: 1234".Sifrele("parola");

            Assert.NotEqual("Gizli şifre: 1234", sifreli);
            Assert.Equal("Gizli şifre: 1234", sifreli.SifreCoz("parola"));
            // A wrong password makes decryption throw a CryptographicException rather than return
            // garbled text.
            Assert.ThrowsAny<CryptographicException>(() => sifreli.SifreCoz("yanlis"));
        }
    }
}
