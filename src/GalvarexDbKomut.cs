namespace Galvarex.Common
{
    /// <summary>
    /// GalvarexDataAdaptor sınıfı ile çalışmak üzere oluşturulan dbcomutalarını çalıştırmak için gereken komutlar
    /// </summary>
    public enum GalvarexDbKomut  
    {
       /// <summary>
       /// The numeric values may be stored or passed on, so existing numbers should not change.
       /// </summary>
       YOK = 0
       , OKUID = 1
       , OKUKEY = 2
       , KAYIT = 3
       , SONKOD = 4
       , IPTAL = 5
       , KAYITILK = 6
       , KAYITONCEKI = 7
       , KAYITSONRAKI = 8
       , KAYITSON = 9
    }
}
