/*
 * Validates a caller's licence for a system and user name, and returns the decrypted licence
 * together with its connection settings. CheckLicence loads the stored licence row, then decrypts
 * and deserializes its payload. It checks that payload against the row and the current time. It
 * then resolves the calling device, either strictly (the device must already be linked, otherwise
 * a request row is filed) or loosely (an unknown device is linked on the fly). Connection info is
 * decrypted in place before return, and each call writes a log row on success or failure, tagged
 * with the IP address given at construction.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using FenreFen.Lisans.Models;
using FenreFen.Lisans.Repositories;
using FenreFen.Helpers;
using Newtonsoft.Json;
using System.Net.Http;

namespace FenreFen.Lisans
{
    public class LicenceCheck
    {
        /// <summary>
        /// Connection string shared by the five repositories that each CheckLicence call creates.
        /// </summary>
        string entConnStr;
        /// <summary>
        /// Caller address, stored on device request rows and log rows; nothing in this class checks
        /// it.
        /// </summary>
        string Ip;
        
        public LicenceCheck(string EntConnStr, string IP)
        {
            entConnStr = EntConnStr;
            Ip = IP;
        }

        public LicenceReturnModel CheckLicence(string sistem, string username, string deviceID = "", string version="", string deviceName="")
        {
            LicenceModel lisans = null;
            HttpResponseMessage response = new HttpResponseMessage();
            LicenceReturnModel returnObj = new LicenceReturnModel();
            LicenceDBRepository lisansRepo = null;
            LicenceConnectionRepository lisansConnectionsRepo = null;
            LicenceLogRepository lisansLogRepo = null;
            LicenceDeviceRepository lisansDeviceRepo = null;
            LicenceDeviceRequestRepository lisansDeviceReqRepo = null;
            Crypto crypt = new Crypto();

            // Fresh repositories are built on every call from the same connection string; none is
            // kept between calls.
            lisansRepo = new LicenceDBRepository(entConnStr);
            lisansConnectionsRepo = new LicenceConnectionRepository(entConnStr);
            lisansLogRepo = new LicenceLogRepository(entConnStr);
            lisansDeviceRepo = new LicenceDeviceRepository(entConnStr);
            lisansDeviceReqRepo = new LicenceDeviceRequestRepository(entConnStr);

            try
            {
                // paramset

                if (string.IsNullOrEmpty(sistem))
                    throw new Exception("sistem parametresi boş olamaz");
                if (string.IsNullOrEmpty(username))
                    throw new Exception("username parametresi boş olamaz");

                // GetAll loads every licence row and filters in memory; if several rows share the
                // system and user, the first one returned wins.
                LicenceDBModel licenceDB = lisansRepo.GetAll().Where(x => x.sistem == sistem && x.username == username).FirstOrDefault();

                if (licenceDB == null)
                    throw new Exception("Lisans bulunamadı");

                // The licence column holds an encrypted JSON document; the checks below rely on
                // the values decrypted from it rather than on the row's own columns.
                var licence = crypt.DecryptString(licenceDB.licence);
                lisans = JsonConvert.DeserializeObject<LicenceModel>(licence);

                List<LicenceConnectionModel> lisansLicenceRelatedConnList = lisansConnectionsRepo.getLicenceRelatedConnections(licenceDB.id).ToList();

                #region KontrolIfs
                // The decrypted payload must name the same system and user as its row, so a
                // payload copied onto another row fails here.
                if (licenceDB.sistem != lisans.Sistem)
                {
                    throw new Exception("Lisans sistemi kayıtlı sistemden farklı.");
                } 
                if (licenceDB.username != lisans.KullaniciAdi)
                {
                    throw new Exception("Lisans Kullanıcısı kayıtlı kullanıcıdan farklı.");
                }
                // The test is strictly less-than, so a licence whose end time equals the current
                // moment still passes.
                if (lisans.LisansBitisTarih < DateTime.Now.ToLocalTime())
                {
                    throw new Exception($"Lisans süresi dolmuş Bitiş Tarihi {lisans.LisansBitisTarih}");
                }
                #endregion

                LicenceDeviceModel lisansDevice = null;
                if (lisans.KullaniciKontrol)
                {
                    if (string.IsNullOrEmpty(deviceID))
                        throw new Exception("Bu lisans için deviceID zorunlu");

                    List<LicenceDeviceModel> linkedDevices = lisansDeviceRepo.GetAll().Where(x => x.licence_id == licenceDB.id).ToList();
       
                    // Only a count above the limit fails: with KullaniciAdet 3, three linked
                    // devices pass, and a fourth linked device makes this throw.
                    if(linkedDevices.Count() > lisans.KullaniciAdet)
                        throw new Exception($"Tanımlı Kullanıcı sayısı Lisans Kullanıcı adetinden fazla!!.. Lisans : {lisans.KullaniciAdet} , Tanımlı : {linkedDevices.Count()}");


                    // Stored device ids are encrypted, so the plain id is encrypted before
                    // comparing; this matches only if EncryptString gives the same output for the
                    // same input.
                    lisansDevice = linkedDevices.Where(x => x.device_id == crypt.EncryptString(deviceID) && x.licence_id == licenceDB.id).FirstOrDefault();

                    if (lisansDevice == null)
                    {
                        // An unknown device files a request row holding the plain, unencrypted id,
                        // then throws. The caller is refused until the device is linked, and the
                        // catch below logs the refusal.
                        LicenceDeviceRequestModel lisansRequestDevice = new LicenceDeviceRequestModel()
                        {
                            device_id = deviceID,
                            device_name = deviceName,
                            ip_address = Ip,
                            licence_id = licenceDB.id,
                            version = version,
                            licence_user = username
                        };
                        lisansDeviceReqRepo.Add(lisansRequestDevice);

                        throw new Exception("Tanımlı cihaz bulunamadı , Talep alındı");
                    }
                }
                else
                {
                    // Without per-user control, a null id is looked up as an empty string, so the
                    // encryption call is never given null.
                    lisansDevice = lisansDeviceRepo.GetAll().Where(x => x.device_id == (crypt.EncryptString(deviceID ?? "")) && x.licence_id == licenceDB.id).FirstOrDefault();

                    // A missing device is linked with its id and name encrypted, but lisansDevice
                    // stays null, so this first call returns no device connections.
                    if (lisansDevice == null && deviceID != null)
                    {
                        LicenceDeviceModel device = new LicenceDeviceModel()
                        {
                            device_id = crypt.EncryptString(deviceID),
                            device_name = crypt.EncryptString(deviceName),
                            licence_id = licenceDB.id,
                        };

                        lisansDeviceRepo.Add(device);
                    }
                }

                if (lisansDevice != null)
                {
                    // Database connections come from the matched device; URL connections
                    // (conn_type 1) come from the licence itself.
                    returnObj.DB_connections = lisansConnectionsRepo.getDeviceRelatedConnections(lisansDevice.id);
                }

                returnObj.URL_connections = lisansLicenceRelatedConnList.Where(x => x.conn_type == 1).ToList();

                // Connection info is stored encrypted and is decrypted in place on the returned
                // objects; the empty-list fallback covers calls with no matched device.
                foreach (var dbConn in returnObj.DB_connections ?? new List<LicenceConnectionModel>())
                {
                    dbConn.conn_info = crypt.DecryptString(dbConn.conn_info);
                }

                foreach (var urlConn in returnObj.URL_connections ?? new List<LicenceConnectionModel>())
                {
                    urlConn.conn_info = crypt.DecryptString(urlConn.conn_info);
                }

                returnObj.licence = lisans;

                // keydate holds today's local date as an eight-digit integer in yyyyMMdd order.
                lisansLogRepo.Add(new LicenceLogModel()
                {
                    sistem = lisans.Sistem,
                    customer_no = lisans.MusteriNo.ToString() ,
                    customer_name = lisans.MusteriAdi,
                    username = lisans.KullaniciAdi,
                    process_name = "LicenceCheck",
                    device_id = deviceID,
                    device_name = deviceName,
                    message = "Success",
                    version = version,
                    source_address = Ip,
                    isError = false,
                    keydate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"))
                });
            }
            catch (Exception ex)
            {
                // The failure log uses the raw arguments, with null-conditional access, because
                // lisans is still null when the failure came before deserialization.
                lisansLogRepo.Add(new LicenceLogModel()
                {
                    sistem = sistem,
                    customer_no = lisans?.MusteriNo.ToString(),
                    customer_name = lisans?.MusteriAdi,
                    username = username,
                    process_name = "LicenceCheck",
                    device_id = deviceID,
                    device_name = deviceName,
                    message = ex.Message,
                    version = version,
                    source_address = Ip,
                    isError = true,
                    keydate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"))
                });

                // Callers receive a plain Exception that carries only the message, after the
                // failure has been logged.
                throw new Exception(ex.Message);
            }


            return returnObj;
        }
    }
}
