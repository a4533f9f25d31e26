namespace Galvarex.Common
{
    /// <summary>
    /// Galvarex uygulamaları için hazırlanmış kdv nesnesi
    /// </summary>
    public class GalvarexKdv
    {
        private decimal _tutar;
        /// <summary>
        /// Kdv'siz Tutar
        /// </summary>
        public decimal Tutar
        {
            get { return _tutar; }
            set { _tutar = value; }
        }

        private decimal _kdv;
        /// <summary>
        /// Sadece Kdv
        /// </summary>
        public decimal Kdv
        {
            get { return _kdv; }
            set { _kdv = value; }
        }

        /// <summary>
        /// Toplam = Tutar + Kdv
        /// </summary>
        public decimal Toplam
        {
            // Toplam is computed on every read, so it always reflects the current Tutar and Kdv.
            get { return _tutar + _kdv; }
        }
    }
}
