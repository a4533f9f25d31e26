namespace Galvarex.Common
{   
    /// <summary>
    /// Yuvarlama şekilleri
    /// Sabit --> Ondalık ayar kadar virgül sonrası alır
    /// Normal --> .5'den küçük ise aşağı yuvarlar
    /// Yukari --> İçinde bir değer var ise yukarı yuvarlar
    /// Asagi --> İçinde bir değer var ise aşağı yuvarlar
    /// </summary>
    public enum YuvarlamaSekli
    {
        /// <summary>
        /// Without explicit values the members are numbered 0 to 4 in this order, so reordering
        /// changes their stored numbers.
        /// </summary>
        Sabit,
        Normal,
        Yukari,
        Asagi,
        Ters
    }
}
