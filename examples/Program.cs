using System;
using Galvarex.Common;

namespace Galvarex.Common.Example
{
    /// <summary>
    /// Kütüphaneyi bir çağıran gibi kullanır: KDV ayrımı, tutarın yazısı ve bir tarihin dökümü.
    /// Tarih komut satırından "GG.AA.YYYY" olarak verilir, verilmezse 05.03.2024 alınır.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            decimal tutar = 1234.56m;
            GalvarexKdv kdv = GalvarexCommon.KdvHesapla(1, 20m, tutar);
            Console.WriteLine("KDV dahil {0}: Tutar {1}, KDV {2}", tutar, kdv.Tutar, kdv.Kdv);
            Console.WriteLine("Yazıyla: {0}", RakamToYazi.YaziyaCevir(tutar));

            Galvarex.Tarih.Tarih tarih = new Galvarex.Tarih.Tarih(args.Length > 0 ? args[0] : "05.03.2024", "GAY");
            if (!tarih.TarihMi)
            {
                Console.WriteLine("Geçerli bir tarih değil.");
                return;
            }
            Console.WriteLine("Tarih: {0} ({1} {2} {3}, {4})", tarih.GunAyYil, tarih.Gun, tarih.AyAdi, tarih.Yil, tarih.GunAdi);
            Console.WriteLine("Mesai tarihi: {0:dd/MM/yyyy}", tarih.MesaiTarih);
        }
    }
}
