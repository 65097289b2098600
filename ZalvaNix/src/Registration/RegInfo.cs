using System;
using System.Linq;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using ZalvaNix.Crypto;

namespace ZalvaNix.Registration {

  /// <summary>
  /// Store and retrieve registration information for the named assembly.
  /// Data Erroneously Written To App Data\Local Settings
  /// </summary>
  public static class RegInfo {

    /// <summary>
    /// Save the provided user registration information to the isolated
    /// storage for the named assembly.
    /// </summary>
    /// <param name="sName">User name to be saved.</param>
    /// <param name="sCompany">User company to be saved.</param>
    /// <param name="sKey">User key to be saved.</param>
    /// <param name="sCookie">User cookie to be saved.</param>
    /// <param name="sAuthorName">Combination author/argument name for data location.</param>
    /// <param name="sProductName">Combination product/exename name.</param>
    public static void SaveRegInfo(string sName, string sCompany, string sKey, string sCookie, string sAuthorName, string sProductName) {
      SaveRegInfo(sName, sCompany, sKey, sCookie ?? String.Empty, sAuthorName, sProductName, true);
    }

    /// <summary>
    /// Save the provided user registration information to the isolated
    /// storage for the named author/productname.
    /// </summary>
    /// <param name="sName">User name to be saved.</param>
    /// <param name="sCompany">User company to be saved.</param>
    /// <param name="sKey">User key to be saved.</param>
    /// <param name="sCookie">User key to be saved.</param>
    /// <param name="sAuthorName">Author's name.</param>
    /// <param name="sProductName">Product name.</param>
    /// <param name="bEncrypt">Encrypt the data or not.</param>
    public static void SaveRegInfo(string sName, string sCompany, string sKey, string sCookie, string sAuthorName, string sProductName, bool bEncrypt) {
      using (IsolatedStorageFile store = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly, null, null)) {
        try {
          store.CreateDirectory(sAuthorName);
        } catch (Exception) {
        }
        string dirName = Path.Combine(sAuthorName, sProductName);
        try {
          store.CreateDirectory(dirName);
        } catch (Exception) {
        }
        //NOTE - You must create the RegInfo.txt file in the CURRENT folder
        using (var isoStream = new IsolatedStorageFileStream(Path.Combine(dirName, "RegInfo.txt"), FileMode.Create, store)) {
          //NOTE - It should NOT be necessary to check the S object to see if it is emtpy or null.
          //  Here we simply clear the file IF the incoming variables are ALL empty or null.
          if (String.IsNullOrEmpty(sName) && String.IsNullOrEmpty(sCompany) && String.IsNullOrEmpty(sKey)) {
            isoStream.SetLength(0);
          } else {
            //NOTE - We need to make sure there is no charaters that match our delimiter character (\0x1) which will occur in our combined toggle string.
            // We will filter out and replace '\x1' with a space.
            sName    = sName.Replace('\x1', ' ');
            sCompany = sCompany.Replace('\x1', ' ');
            sKey     = sKey.Replace('\x1', ' ');

            string sTmp = String.Format("{0}{4}{1}{4}{2}{4}{3}", String.Format("Name:{0}", sName), String.Format("Company:{0}", sCompany), String.Format("Key:{0}", sKey), sCookie, '\x1');
            byte[] cipher;
            if (bEncrypt) {
              byte[] key, iv;
              GetKeyAndIV(sAuthorName, sProductName, out key, out iv);
              cipher = EnDecrypt.EncryptStringToBytes_AES(sTmp, key, iv);
            } else {
              cipher = Encoding.Unicode.GetBytes(sTmp);
            }
            // write the array to the file
            isoStream.Write(cipher, 0, cipher.Length);
          }
          isoStream.Close();
        }
      }
    }

    private static void GetKeyAndIV(string sAuthorName, string sProductName, out byte[] btaKey, out byte[] btaIV) {
      sAuthorName  = sAuthorName.PadRight(8, (char)0x303).PadRight(16, (char)0x1212).PadRight(32, (char)0x7373);
      sProductName = sProductName.PadRight(8, (char)0x404).PadRight(16, (char)0x2828).PadRight(32, (char)0x7373);
      var btaAuthor = Encoding.UTF8.GetBytes(sAuthorName);
      var btaProduct = Encoding.UTF8.GetBytes(sProductName);

      if (btaAuthor.Length < 32 || btaProduct.Length < 16) {
	throw new ArgumentException("The AuthorName and/or ProductName values are not large enough to generate the encryption keys from.");
      }
      btaKey = btaAuthor.Take(32).ToArray();
      btaIV  = btaProduct.Take(16).ToArray();
    }

    /// <summary>
    /// Read the stored user registration information.
    /// </summary>
    /// <param name="sName">User name read.</param>
    /// <param name="sCompany">User company read.</param>
    /// <param name="sKey">User key read.</param>
    /// <param name="sAuthorName">Author's name.</param>
    /// <param name="sProductName">Product name.</param>
    /// <param name="bDecrypt">Decrypt data or not.</param>
    /// <returns>True if there is no error reading the stored user registration
    /// information.</returns>
    public static bool GetRegInfo(out string sName, out string sCompany, out string sKey, string sAuthorName, string sProductName, bool bDecrypt) {
      string sCookie;
      return GetRegInfo(out sName, out sCompany, out sKey, out sCookie, sAuthorName, sProductName, bDecrypt);
    }

    /// <summary>
    /// Read the stored user registration information.
    /// </summary>
    /// <param name="sName">User name read.</param>
    /// <param name="sCompany">User company read.</param>
    /// <param name="sKey">User key read.</param>
    /// <param name="sCookie">User cookie read.</param>
    /// <param name="sAuthorName">Author's name.</param>
    /// <param name="sProductName">Product name.</param>
    /// <param name="bDecrypt">Decrypt data or not.</param>
    /// <returns>True if there is no error reading the stored user registration
    /// information.</returns>
    public static bool GetRegInfo(out string sName, out string sCompany, out string sKey, out string sCookie, string sAuthorName, string sProductName, bool bDecrypt) {
      sName = sCompany = sKey = sCookie = String.Empty;
      try {
        var store = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly, null, null);
        var dirName = Path.Combine(sAuthorName, sProductName);
        //NOTE - You must read the RegInfo.txt file in the CURRENT folder
        using (var isoStream = new IsolatedStorageFileStream(Path.Combine(dirName, "RegInfo.txt"), FileMode.Open, store)) {
          var d = Encoding.Unicode.GetDecoder();
          var btaCipher = new byte[isoStream.Length];
          isoStream.Read(btaCipher, 0, (int)isoStream.Length);
          isoStream.Close();
          isoStream.Dispose();
          store.Close();
          store.Dispose();
          string sTmp;
          if (bDecrypt) {
            byte[] key, iv;
            GetKeyAndIV(sAuthorName, sProductName, out key, out iv);
            // Trim the '\0' padding that encryption added, so the last field reads back as saved.
            sTmp = EnDecrypt.DecryptStringFromBytes_AES(btaCipher, key, iv).TrimEnd('\0');
          } else {
            var dec = new char[btaCipher.Length];
            int count = d.GetChars(btaCipher, 0, btaCipher.Length, dec, 0);
            //NOTE - The shortest legit registration info would be "Name:x\x1Company:y\x1Key:z\x1" (there could be trailing spaces); anything under 20 characters is rejected.
            if (count < 20) {
              return false;
            }
            sTmp = new String(dec, 0, count);
          }
          var sTab = sTmp.Split('\x1');
          if ((sTab.Length < 3) ||
              (sTab[0].Length < 6) ||
              (sTab[1].Length < 9) ||
              (sTab[2].Length < 5)) {
            return false;
          } else {
            sName    = sTab[0].Substring(5);
            sCompany = sTab[1].Substring(8);
            sKey     = sTab[2].Substring(4);
            if (sTab.Length >= 4) {
              sCookie = sTab[3];
            }
            return true;
          }
        }
      } catch (Exception) {
        return false;
      }
    }
  } // class RegInfo
} // namespace ZalvaNix.Registration
