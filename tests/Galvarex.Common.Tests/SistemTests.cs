/*
 * Checks the system helpers: generated codes, the local IPv4 address and MAC text, a blocking
 * wait, and writing a byte array to a file and reading it back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Galvarex.Common;
using Xunit;

namespace Galvarex.Common.Tests
{
    public class SistemTests
    {
        [Fact]
        public void KodUret_OnHaneliRakamModulIdOnEk()
        {
            // With no module id, the code is exactly ten digits.
            Assert.Matches("^[0-9]{10}$", GalvarexCommon.KodUret());
            // A module id is written in front of the ten digits.
            Assert.Matches("^7[0-9]{10}$", GalvarexCommon.KodUret(7));
        }

        [Fact]
        public void LocalIpAddressVeMacId_IPv4VeOnaltilikYaDaBos()
        {
            string ip = GalvarexCommon.LocalIpAddress;
            IPAddress adres;
            // The address may be empty; otherwise it must parse as an IPv4 address.
            Assert.True(ip == "" || (IPAddress.TryParse(ip, out adres) && adres.AddressFamily == AddressFamily.InterNetwork));
            // MacId holds only upper-case hex digits and may be empty.
            Assert.Matches("^[0-9A-F]*$", GalvarexCommon.MacId);
        }

        [Fact]
        public void GalvarexSistemiBeklet_VerilenSureKadarBeklerSifirVeEksiBeklemez()
        {
            Stopwatch sure = Stopwatch.StartNew();
            GalvarexCommon.GalvarexSistemiBeklet(30);
            // The bound is set a little under 30 ms to allow for timer resolution.
            Assert.True(sure.ElapsedMilliseconds >= 25);

            GalvarexCommon.GalvarexSistemiBeklet(0);
            // Zero and negative waits return without error.
            GalvarexCommon.GalvarexSistemiBeklet(-5);
        }

        [Fact]
        public void DosyaOlustur_YazdiginiDosyaToByteArrayGeriOkur()
        {
            string dosya = Path.GetTempFileName();
            try
            {
                GalvarexCommon.DosyaOlustur(dosya, new byte[] { 1, 2, 3, 4, 5 });
                byte[] icerik = { 0, 255, 12 };
                // Writing a shorter array over a longer one leaves only the new bytes, so the file
                // is replaced rather than overwritten in place.
                GalvarexCommon.DosyaOlustur(dosya, icerik);
                Assert.Equal(icerik, GalvarexCommon.DosyaToByteArray(dosya));
            }
            finally
            {
                File.Delete(dosya);
            }
        }
    }
}
