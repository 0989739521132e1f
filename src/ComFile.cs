using System;
using System.IO.Ports;
using System.Threading;


namespace EVMETO
{
    /// <summary>
    /// All exchanges share the static write and read buffers and rByt, so only one exchange may run
    /// at a time. Reply fields are read from Port_Msg_Oku right after Gonder_Al returns true.
    /// </summary>
    static class ComFile
    {
        /// <summary>
        /// Set by Versiyon_Oku. It stays 0 when the version reply fails, which counts as below 2.0.
        /// </summary>
        public static float           VersiyonNo = 0; // 2.0 dan düşük ise eski versiyon.
        static SerialPort             Port=new SerialPort();
        static byte[]                 Port_Msg_Yaz = new byte[9];
        static byte[]                 Port_Msg_Oku = new byte[20];

        static byte KomutSaatOku = 0x01;
        static byte KomutSaatYaz = 0x02;
        static byte KomutKayitSil = 0x05;
        static byte KomutKayitSayisiOku = 0x04;
        static byte KomutKayitGeriAl = 0x06;
        static byte KomutIdSayisiOku = 0x07;
        static byte KomutIdOgret = 0x08;
        static byte KomutIdOku = 0x09;
        static byte KomutIdTanit = 0x0A;
        static byte KomutKayitAl = 0x03;
        static byte KomutPilVoltajiOku = 0x0b;

        public static bool            Haberlesme_Var=false; 
        static int                    rByt=0;

        public static string Okunan_Saat;               // Kaydedilen loglarin okunduğu sıradaki geçici değerler
        public static string Okunan_Tarih;
        public static string Okunan_Kart_ID;

        /// <summary>
        /// The checksum of an outgoing frame is the low byte of the sum of bytes 0..7. For example,
        /// 0xE4 plus seven zeros gives 0xE4, and 0xC2+0x24+0x05 gives 0x10B, which sends 0x0B.
        /// </summary>
        static byte CRC_Hazirla()                           // Port_Msg_Yaz[] buffer ındaki degerlerin Check_Sum u alinir
        {
	        int                Toplam=0;
	        for (int i = 0; i < 8; i++)
                Toplam += Port_Msg_Yaz[i];          // Dizi degerlerini kücükten buyuge dogru once toplanilir

        return (byte)(Toplam&0xff);                        // Toplamin 1 Byt'lik durumu CheckSum olarak geri doner
        
        }

        /// <summary>
        /// Only the reply's payload is checked: indices 9 through gByt-2 are summed and compared
        /// with the last byte, and the first nine bytes never count. For rByt 12 (a 3-byte
        /// payload), bytes 9 and 10 are summed and compared with byte 11.
        /// </summary>
        static bool CRC_Kontrol(int gByt)                   // Okunan_Msg[] buffer ındaki butun degerlerin toplamı hesaplanir
        {                                               // ve gerialinan CRC byt'ı ile karsilastirilir
	        int	Toplam=0;				// Toplam degisken tanimlanir
	    
            for (int i=9; i<gByt-1; i++ )			
            {	
                Toplam += Port_Msg_Oku[i];				// Buffer'daki degerlerin Check_Sum hesabi icin Toplam degerine eklenir

            }
        if (((byte)(Toplam & 0xff)) == Port_Msg_Oku[gByt - 1])	// Toplam 1 byte a sigdirildiktan sonra hesaplanmis CheckSum   
            return true;			                    // 1 byte'lik geyi ile gelen CheckSum i ayni ise True doner 
        else
            return false;                                // degilse False doner
    
        }



        /// <summary>
        /// The port name comes from GND.XML, and an empty value fails without touching the port.
        /// The version is read right after opening, so the command set matches the device before
        /// the first command.
        /// </summary>
        public static string Port_Ac()                          // 19200,None,8,1 ayarları ile bağlantıyı açar
        {
            if (Port.IsOpen == false)                           // Eğer halihazırda açık değilse
            {
                string PortName = XMLFile.XML_Deger_Oku("GND.XML", "Text='Port Name'", "Value", 0);

                if (PortName == "")
                    return "Port Açılamadı";
                
                Port.PortName = PortName;                   // XML dosyasından okunan COM Port Adresi atanır
                Port.BaudRate = 19200;                      // Baud Rate bizden zaten sabit
                Port.DataBits = 8;                          // Data bits bizden zaten sabit
                Port.Parity = Parity.None;                  // Parity type bizden zaten sabit (Yok)
                Port.StopBits = StopBits.One;               // Stop bits bizden zaten sabit (1)
                Port.RtsEnable = false;                     // RTS hattını ezsede, etmesside
                Port.DtrEnable = true;                      // Aktif hale getir, okurken timeout yapmasın diye laz
                // The timeout applies to each ReadByte, so a 19-byte reply can take up to about
                // 0.3 s per byte before an attempt fails.
                Port.ReadTimeout = 300;                     // Okuma zaman aşımı süresi 0,3 sn
                Port.WriteTimeout = 300;                    // Yazma zaman aşımı süresi 0,3 sn

                try
                {
                    Port.Open();                            // bağlantıyı aç
                    Versiyon_Oku();
                }
                catch (Exception)
                {
                    // When Open throws, the port stays closed, so a later call tries again with a
                    // freshly read name.
                    return "Port Açılamadı";                     // açılamadı ise hata mesajı geri gelir
                }
                
                return "Port Açıldı";                       // açılır ise mesaj geri gelir
            }
            else
            {
                return "Port Açık Durumda";                  // Halihazır açık ise hata mesajı geri gelir
            }
        }

        public static bool Port_Kapat()                     // Halihazırda açık ise bağlantıyı kapatır
        {
            if (Port.IsOpen == true)                        // Bağlantı açık ise kapatır
            {
                try
                {
                    Port.Close();                           // Bağlantı Kapat 
                }
                catch (Exception)
                {
                    return false;                           // Başarısız bir şekilde sonuçlanırsa False deger döndürür
                }
                return true;                                // Başarılı bir sonuçlanırsa True deger döndürür            
            }
            else
            {
                return false;                               // Port açık gözükmüyor ise false gönderir
            }
        }

        static bool Port_Yaz()                             // Port_Msg_Yaz Buffer'ındaki 9 byt seri porttan gönderilir TOM'a
        {
	        if (Port.IsOpen)				// Havalihazırda acik bir Port var ise 
            {   
                // Both buffers are emptied before each frame, so bytes left from an earlier
                // exchange are not taken as this reply.
                Port.DiscardOutBuffer();                    // Cıkıs buffer'ini temizler
                Port.DiscardInBuffer();                     // Giris buffer'ini temizler

                try
                {
                    Port.Write(Port_Msg_Yaz, 0, 9);			// Port'a Port_Msg_Yaz[] buffer'ını gönderir
                }
	            catch
                {
                    return false;                           // Port'ta herhangi bir problem varsa
                }
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Writes only bytes 0 and 1 of the frame buffer. Uyandir uses it to send its two wake
        /// bytes.
        /// </summary>
        static bool Port_Yaz_2()                             // Port_Msg_Yaz Buffer'ındaki ilk 2 byt seri porttan gönderilir TOM'a
        {
	        if (Port.IsOpen)				// Havalihazırda acik bir Port var ise 
            {   
                Port.DiscardOutBuffer();                    // Cıkıs buffer'ini temizler
                Port.DiscardInBuffer();                     // Giris buffer'ini temizler

                try
                {
                    Port.Write(Port_Msg_Yaz, 0, 2);			// Port'a Port_Msg_Yaz[] buffer'ının ilk 2 elemanını gönderir
                }
	            catch
                {
                    return false;                           // Port'ta herhangi bir problem varsa
                }
                return true;
            }
            else
            return false;
        }


        static bool Port_Oku()
        {
	        int	a;

	        if (Port.IsOpen)//Acik bir port var ise
            { 
                // Nothing is discarded here: Port_Yaz emptied the buffers before the frame, and
                // the reply may already be waiting.
                try
                {
		            // Reads exactly rByt bytes. A timeout on any byte fails the attempt, and
		            // Gonder_Al may retry.
		            for (a=0;a<rByt;a++)
			        Port_Msg_Oku[a]=(byte)Port.ReadByte();		// TOM'dan gelen okunan_Msg butter[] ına byt'ları yazar
                }
                catch
                {
                return false;
                }
	            return CRC_Kontrol(rByt);                       // CRC durumu kontrol edilip dönülür
            }
            else
                return false;
}


        static bool Gonder_Al(byte b_1, byte b_2, byte b_3, byte b_4, byte b_5, byte b_6, byte b_7, byte b_8, byte Byt) // Metot
        {
	        int	        Sayi=0;		


	        Port_Msg_Yaz[0]=b_1;	// Port_Msg_Yaz Buffer'a byte degerleri doldurulur
	        Port_Msg_Yaz[1]=b_2;
	        Port_Msg_Yaz[2]=b_3;
	        Port_Msg_Yaz[3]=b_4;
	        Port_Msg_Yaz[4]=b_5;
	        Port_Msg_Yaz[5]=b_6;
	        Port_Msg_Yaz[6]=b_7;
	        Port_Msg_Yaz[7]=b_8; 
        
	        Port_Msg_Yaz[8]=CRC_Hazirla();          // Port_Msg_Yaz Buffer'ına CRC bilgisi yazılır
                                                    
	        // The reply is read as nine bytes plus Byt payload bytes. With the 20-byte read
	        // buffer, Byt can be at most 11; the largest used here is 0x0A, which gives 19.
	        rByt=Byt+9;                             // Okunması beklenen veri miktarı hesaplanir

            if (Port_Yaz())                         // Port_Yaz() metodu ile Port_Msg_Yaz Buffer'ındaki 9 byt seri porttan gönderilir
	        { 
		        // Port_Oku is tried at most three times: failures at Sayi 0 and 1 sleep 50 ms and
		        // retry, and the third failure returns false. The command is written only once and
		        // is not resent between attempts.
		        while (Port_Oku()==false)           // Port_Oku de gonderilen komuta karsilik tom dan 
		        {			                        // Gonder_Al metoduna geri dönen okunan_Msg Buffer'ına yazılan degerlerin
			        if (Sayi>1)				        // CRC_Kontrol de Checksum kontrolu yapılır. Her hangi bir sebepten dolayı
				        return false;			    // Okunan_Msg Buffer'ı uygun değilse False donerken OK ise True döner
			        Thread.Sleep(50);
			        Sayi++;
		        }
	        }
            else
                return false;
        return true;
}


        /// <summary>
        /// Only the first two zero bytes are written, and no reply is read. The rByt set here is
        /// overwritten by the next Gonder_Al. The result is always true whether or not the write
        /// succeeded.
        /// </summary>
        public static bool Uyandir(byte Byt)                  // aslında Gonder_Al methodu ile yapbilecegim ilginç...
        {	                                                
        Port_Msg_Yaz[0] = 0;
        Port_Msg_Yaz[1] = 0;
        Port_Msg_Yaz[2] = 0;
        Port_Msg_Yaz[3] = 0;
        Port_Msg_Yaz[4] = 0;
        Port_Msg_Yaz[5] = 0;                      // Port_Msg_Yaz Buffer'a all bytlar kadar 0x00 değeri yazılır
        Port_Msg_Yaz[6] = 0;
        Port_Msg_Yaz[7] = 0;
        Port_Msg_Yaz[8] = 0;

	        rByt=Byt;                               // Okunması beklenen veri miktarı hesaplanir

            Port_Yaz_2();                    // Port_Yaz_2 Metodu cagirilir
        return true;
        }

        static void Komut_Duzenle()
        {
            // Below 2.0 the clock and record commands use 0x01..0x06 and 0x03. From 2.0 on they
            // use different codes, while the ID and battery commands keep the same codes on both.
            if (VersiyonNo < 2)
            {
                KomutSaatOku = 0x01;
                KomutSaatYaz = 0x02;
                KomutKayitSil = 0x05;
                KomutKayitSayisiOku = 0x04;
                KomutKayitGeriAl = 0x06;
                KomutIdSayisiOku = 0x07;
                KomutIdOgret = 0x08;
                KomutIdOku = 0x09;
                KomutIdTanit = 0x0A;
                KomutKayitAl = 0x03;
                KomutPilVoltajiOku = 0x0b;
            }
            else
            {
                KomutSaatOku = 0xb1;
                KomutSaatYaz = 0xc2;
                KomutKayitSil = 0xc5;
                KomutKayitSayisiOku = 0xe4;
                KomutKayitGeriAl = 0xa6;
                KomutIdSayisiOku = 0x07;
                KomutIdOgret = 0x08;
                KomutIdOku = 0x09;
                KomutIdTanit = 0x0A;
                KomutKayitAl = 0xd3;
                KomutPilVoltajiOku = 0x0b;
            }
        }

        public static void Versiyon_Oku()
        {
            Uyandir(0x02);
            // Each single command waits 150 ms after the wake bytes before sending the real frame.
            Thread.Sleep(150);
            if (Gonder_Al(0xaa, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x03))
            {
                // The reply byte holds the version times ten: 21 gives 2.1. A failed exchange
                // leaves 0, which selects the older command set.
                VersiyonNo = Port_Msg_Oku[9]/10f;
            }
            else
                VersiyonNo = 0;
            // This must run after VersiyonNo is set. The command bytes stay on the older set until
            // this call, so a version read is needed before any other command.
            Komut_Duzenle();
        }
        // TOM için

        public static string Saat_Oku()
        {
            Uyandir(0x02);
            Thread.Sleep(150);
            // An 8-byte reply: time in 9..11 (seconds first), date in 12..14, checksum in 15.
            if (Gonder_Al(KomutSaatOku, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x08))
            {
                string TOMSaat;
                string TOMSaatTarih;
                // The clock bytes are BCD, so printing them in hex yields their decimal digits:
                // 0x45 prints as "45". The digits are not padded, so 0x05 prints as "5".
                TOMSaat = String.Format("{0:X}", Port_Msg_Oku[11]) + ":" + String.Format("{0:X}", Port_Msg_Oku[10])+ ":" + String.Format("{0:X}", Port_Msg_Oku[9]);
                TOMSaatTarih = String.Format("{0:X}", Port_Msg_Oku[12]) + "." + String.Format("{0:X}", Port_Msg_Oku[13]) + "." + String.Format("{0:X}", Port_Msg_Oku[14]);
                try
                {
                    // Convert.ToDateTime parses with the current culture, so the order of the
                    // three date bytes must match that culture's date pattern. Any parse failure
                    // returns the "Format Uygun Değil" text instead of throwing.
                    TOMSaat = String.Format("{0:T}", Convert.ToDateTime(TOMSaat));
                    TOMSaatTarih = String.Format("{0:d}", Convert.ToDateTime(TOMSaatTarih));
                    return (TOMSaatTarih + " " + TOMSaat);
                }
                catch
                {
                    return "Format Uygun Değil";
                }
            }
            else
                return "Okunamadı";  
        }


        // TOM İçin

        public static bool Saat_Yaz(DateTime  Zaman)
        {
            Uyandir(0x02);
            Thread.Sleep(150);
            // Only the last two digits of the year are sent. 2024 gives 24, written as (2*16)+4 =
            // 0x24.
            byte Yil = Convert.ToByte((((Zaman.Year % 100) / 10) * 16) + ((Zaman.Year % 100) % 10));
            // n + (n/10)*6 is the BCD form of a two-digit number. For example, 27 becomes 27 + 12
            // = 39 = 0x27, so the hex digits read as the decimal value. Every field is below 100,
            // so the byte conversion cannot overflow.
            byte Gun = Convert.ToByte(Zaman.Day + (Zaman.Day / 10) * 6);
            byte Ay = Convert.ToByte(Zaman.Month + (Zaman.Month / 10) * 6);
            byte Saat = Convert.ToByte(Zaman.Hour + (Zaman.Hour / 10) * 6);
            byte Dakika = Convert.ToByte(Zaman.Minute + (Zaman.Minute / 10) * 6);
            byte Saniye = Convert.ToByte(Zaman.Second + (Zaman.Second / 10) * 6);
            byte Haft_Gun = 0;

            // DayOfWeek counts Sunday as 0. The device wants Sunday as 7, and Monday to Saturday
            // (1..6) pass through unchanged.
            if (Convert.ToByte(Zaman.DayOfWeek) == 0)           // TOM da pazartesi ile başlanıyor
                Haft_Gun = 7;
            else
                Haft_Gun = Convert.ToByte(Zaman.DayOfWeek);     // Değilse gelen 0 olan gün ve bir sonraki de denk geliyor

            if (Gonder_Al(  KomutSaatYaz,
                            Yil,                                // Metotda yil/100 kalanı / 10  * 16 (16lık sistem 10 - F) + yil/100 kalanı / mod 10 + yıl/10 * 6
                            Ay,                                 // Metotda month/10 * 6 + month
                            Gun,                                // Metotda day/10 * 6 + day
                            Saat,                               // Metotda hour/10 * 6 + hour
                            Dakika,                             // Metotda minute/10 * 6 + minute
                            Saniye,                             // Metotda second/10 * 6 + second  -->  
                                                                // 27/10.. (27.102018 alirsak 2 buluruz) *6 = 12.. 12 + 7(mod 10) = 19
                            Haft_Gun,                           // TOM da pazar 7 olarak gönderilir
                            0x03))                              // 3 byt alıcak bide...
                            return true;
            else
             return false;
        }

        // TOM için

        public static bool Kayitlari_Sil()
        {
            Uyandir(0x02);
            Thread.Sleep(150);
            // Success only means a reply with a valid checksum came back. Its payload bytes are
            // not inspected.
            if (Gonder_Al(KomutKayitSil, 0, 0, 0, 0, 0, 0, 0, 0x03))
            {
               return true;
            }
            else
                return false;  

        }

        // TOM için

        public static int Kayit_Sayisi_Oku()
        {
            Uyandir(0x02);
            Thread.Sleep(150);
            if (Gonder_Al(KomutKayitSayisiOku, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x03))
            {
                // The count arrives big-endian in bytes 9 and 10: 0x01, 0x2C gives 300. -1 means
                // the exchange failed, never a count.
                int Sayi = Port_Msg_Oku[9];
                Sayi = Sayi * 256;
                Sayi = Sayi + Port_Msg_Oku[10];
                return Sayi;
            }
            else
                return -1;  
        }


        // TOM için

        public static bool Kayit_Geri_Al(int Sayi)                  // Geçici okuduğumuz Kayit_Say değerine göre 0'a getirme
        {
            Uyandir(0x02);
            Thread.Sleep(150);
            // Only the low 16 bits of Sayi are sent, high byte first, so 300 goes out as 0x01,
            // 0x2C and values above 65535 wrap.
            if (Gonder_Al(KomutKayitGeriAl,                     // Kayit geri al komutu 0xA6 
                        (byte)(((Sayi) >> 8) & 0xff),           // 16 bitin 1 hanesi 
                        (byte)((Sayi) & 0xff),                  // 16 bitin 1 hanesi
                        0x00, 0x00, 0x00, 0x00, 0x00,
                        0x03))                                  // Geri dönen Data 3 bayt 
            {
                return true;
            }
            else
                return false;  

        }
        public static int ID_Sayisi_Oku()
        {
            Uyandir(0x02); 
            Thread.Sleep(150);
            if (Gonder_Al(KomutIdSayisiOku, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x03))
            {
                int Sayi = Port_Msg_Oku[9];
                Sayi = Sayi * 256;
                Sayi = Sayi + Port_Msg_Oku[10];
                return Sayi;
            }
            else
                return -1;  
        }


        // TOM için

        public static bool ID_Ogret(string TOMID, int Sira)                     // Parametre olarak gelen "TOM ID" dizisi Byte olarak
        {                                               // 0. 1. 2. 3. hanelerine aktarılır      
            byte b1;                                    // 2.Parametre olarak gelen Sira ise 
            byte b2;                                    // 16bit lik integer degisken metinsel hale cevrilerek sırasıyla 4,5 E gönderilir.
            byte b3;
            byte b4;
            // TOMID needs at least eight hex characters, and anything after the eighth is ignored.
            // A shorter or non-hex string returns false before anything is sent.
            try
            {
                b1 = Convert.ToByte(TOMID.Substring(0, 2), 16);  // 1 Byt iceriginde kebili
                b2 = Convert.ToByte(TOMID.Substring(2, 2), 16);  // TOM id tanítma Sirasi
                b3 = Convert.ToByte(TOMID.Substring(4, 2), 16);  // atilacak ID -- > 0x12 0345 6789 -->  0x12 0x34 0x56 0x78
                b4 = Convert.ToByte(TOMID.Substring(6, 2), 16);
            }
            catch
            {
                return false;
            }


            // Unlike the clock, count and delete commands, this one sends no wake bytes first.
            if (!Gonder_Al(KomutIdOgret,                     // id öğret komutu gönderilir 0x08 
                            (byte)(((Sira)>>8)&0xff),       // Sıra byttları sırasıyla 16 bitin 1 ve 2.hanesi olarak gönderilir
                            (byte)((Sira)&0xff),
                            b1, b2, b3, b4,                 // TOM ID bayt'ları gönderilir
                            0x00,
                            0x03))                          // 3 Byt'lık geri donus olacagı varsayılır
            {
                return false;
            }
            return true;
        }

        // TOM için

        public static string ID_Oku(int ID_Sayisi)                  // TOM ID leri de okunur
        {

            // The reply is 7 bytes. The four ID bytes sit at 11..14.
            if (Gonder_Al(KomutIdOku,                               // ID okuma komutu 0x09 gönderilir( ID ler böylece okunur)
                         (byte)(((ID_Sayisi) >> 8) & 0xff),         // sıra respective olarak Byta dönüstürülür ve sıralı 2 Byt
                         (byte)((ID_Sayisi) & 0xff),                // olarak gönderilir (16 bit lik değer 2 Bytta gönderilir)
                         0x00, 0x00, 0x00, 0x00, 0x00,
                         0x07))                                     // 7 Byt'lık veri geri bekleniyor
            {
                string TOMID;
                // PadLeft keeps two characters per byte, so 0x0A gives "0A" and the ID is always
                // eight characters on success. Callers tell failure from an ID by comparing with
                // "Okunamadı".
                TOMID = String.Format("{0:X}", Port_Msg_Oku[11]).PadLeft(2, '0');
                TOMID = TOMID + String.Format("{0:X}", Port_Msg_Oku[12]).PadLeft(2, '0');
                TOMID = TOMID + String.Format("{0:X}", Port_Msg_Oku[13]).PadLeft(2, '0');
                TOMID = TOMID + String.Format("{0:X}", Port_Msg_Oku[14]).PadLeft(2, '0');
                return TOMID;
            }
            else
                return "Okunamadı";
        }

        // TOM için

        public static string ID_Tanit()
        {
            Uyandir(0x02);
            Thread.Sleep(150);

            if(Gonder_Al(KomutIdTanit, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x05))
            {
                string TOMID;
                // In this 5-byte reply the ID bytes are 9..12 and byte 13 is the checksum.
                TOMID = String.Format("{0:X}", Port_Msg_Oku[9]).PadLeft(2, '0');
                TOMID = TOMID + String.Format("{0:X}", Port_Msg_Oku[10]).PadLeft(2, '0');
                TOMID = TOMID + String.Format("{0:X}", Port_Msg_Oku[11]).PadLeft(2, '0');
                TOMID = TOMID + String.Format("{0:X}", Port_Msg_Oku[12]).PadLeft(2, '0');
                return TOMID;
            }
            else
                return "Okunamadı";
        }

        // TOM için

        public static string Kayitlari_Al(int Kayit_Sayisi)                 // Parametre olarak gelen Kayit_Sayisi degiskeni okunacak Log'un Sirasini belirler
        {

            // A 10-byte reply gives rByt 19, the largest read into the 20-byte buffer. The card ID
            // is in 9..12, the date in 13..15, the time in 16..17 and the checksum in 18.
            if (Gonder_Al(KomutKayitAl,                                           // Loglari okuma komutu olan 0xD3 Gonderilir()
                      (byte)(((Kayit_Sayisi) >> 8) & 0xff),             // Okunan Log'un Sirasi aktarilir 
                      (byte)((Kayit_Sayisi) & 0xff), 
                      0x00, 0x00, 0x00, 0x00, 0x00,
                      0x0A))                                                // gelmesi beklenen Log'lar 10 bayt
            {   
                // The static Okunan_ fields are overwritten by every successful call, so they only
                // hold the most recent record.
                Okunan_Kart_ID = String.Format("{0:X}", Port_Msg_Oku[9]).PadLeft(2, '0');                       // Okunan Loglar 9.bytInden itibaren string'lere aktarilirlar onlarda sırasıyla
                Okunan_Kart_ID = Okunan_Kart_ID + String.Format("{0:X}", Port_Msg_Oku[10]).PadLeft(2, '0');     // Okunan_Saat, Okunan_Tarih ve Okunan_Kart_ID String'lerine aktarilirlar(lokaldeki)        
                Okunan_Kart_ID = Okunan_Kart_ID + String.Format("{0:X}", Port_Msg_Oku[11]).PadLeft(2, '0');
                Okunan_Kart_ID = Okunan_Kart_ID + String.Format("{0:X}", Port_Msg_Oku[12]).PadLeft(2, '0');

                // The masks drop the upper bits of the hour, day and month bytes before printing
                // them as BCD digits. Okunan_Tarih also carries the time, so that one string
                // parses as a full date and time.
                Okunan_Saat = String.Format("{0:X}", (Port_Msg_Oku[16] & 0x3F)) + ":" + String.Format("{0:X}", (Port_Msg_Oku[17] & 0x7F));
                Okunan_Tarih = String.Format("{0:X}", (Port_Msg_Oku[13] & 0x3F)) + "." + String.Format("{0:X}", (Port_Msg_Oku[14] & 0x1F)) + "." + String.Format("{0:X}", (Port_Msg_Oku[15] & 0xFF)) 
                              + " " + String.Format("{0:X}", (Port_Msg_Oku[16] & 0x3F)) + ":" + String.Format("{0:X}", (Port_Msg_Oku[17] & 0x7F));

                try
                {
                    Okunan_Saat = String.Format("{0:t}", Convert.ToDateTime(Okunan_Saat));      // Okunan_Saat ve Okunan_Tarih degiskenleri yorumlanmaya çalışılır
                }

                catch (Exception)
                {
                    // A value that won't parse is replaced with a fixed fallback rather than
                    // failing the whole record. The fallback time has seconds, while a parsed time
                    // is printed in short form.
                    Okunan_Saat = "00:00:00";
                }

                try
                {
                    Okunan_Tarih = String.Format("{0:d}", Convert.ToDateTime(Okunan_Tarih));
                }

                catch (Exception)
                {
                    Okunan_Tarih = "01.01.2000";
                }

                return Okunan_Kart_ID + " - " + Okunan_Saat + " - " + Okunan_Tarih;                // geri donus...
            }
            else
                return "Okunamadı";
        }



        public static int Pil_Voltaj_Oku()
        {
            Uyandir(0x02); 
            Thread.Sleep(150);
            if (Gonder_Al(KomutPilVoltajiOku, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x03))
            {
                // Big-endian 16-bit value from bytes 9 and 10, returned raw. -1 means the exchange
                // failed.
                int Sayi = Port_Msg_Oku[9];
                Sayi = Sayi * 256;
                Sayi = Sayi + Port_Msg_Oku[10];
                return Sayi;
            }
            else
                return -1;
        }


    }
}
