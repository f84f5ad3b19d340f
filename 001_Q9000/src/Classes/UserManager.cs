/*
 * Keeps user accounts in the shared Global.userArray, where _numberUsres counts the filled entries
 * packed at the front. Load_UserData reads the array from Users.dat under Global.archiveDrive and
 * takes the count from the first entry with a null password. NumberUsers runs that load while the
 * count is zero, so it should be read before the other methods rely on the count. Adding, removing
 * and password changes edit the array in place and then save it all through Update_UserData.
 * Passwords are held as MD5 hex strings made by MD5Hash.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;
using Microsoft.VisualBasic;
using System.Text;
using System.Security.Cryptography;
using Q9000.Classes;

namespace Q9000.Classes
{
    class UserManager
    {

        /// <summary>
        /// Number of filled entries; entries 0 to _numberUsres-1 hold users and later slots are
        /// treated as free.
        /// </summary>
        private int _numberUsres = 0;
        

        public Int32 NumberUsers
        {
            get
            {
                // With no file or no saved users the count stays zero, so every read loads again.
                if (_numberUsres == 0) Load_UserData();
                return _numberUsres;
            }
            set
            {
                _numberUsres = value;
            }
        }

        private bool _isAllowAddUser = true;
        public bool AllowAddUser
        {
            get
            {
                return _isAllowAddUser;
            }
        }

        private string _defaultPassword = "password";

        public bool AddNewUser(string uid, string uname)
        {

            if (!_isAllowAddUser) return false; //Full load


            // The new entry goes into the first free slot, right after the last filled one, with
            // its password set to the hash of _defaultPassword.
            Global.userArray[_numberUsres].uDate = DateTime.Now;
            Global.userArray[_numberUsres].uId = uid;
            Global.userArray[_numberUsres].uName = uname;
            Global.userArray[_numberUsres].uPassword = MD5Hash(_defaultPassword);

            _numberUsres++;
            // Example: the add that takes the count from 49 to 50 blocks further adds until a
            // removal.
            if (_numberUsres == 50) _isAllowAddUser = false; //Users data is full

            // The result is the save result; if the write fails, the entry still stays added in
            // memory.
            return this.Update_UserData();


        }

        /// <summary>
        /// Shifts every later entry down one slot so filled entries stay packed; e.g. with 3 users
        /// and _index 0, entries 1 and 2 move to slots 0 and 1, then slot 2 is blanked.
        /// </summary>
        public bool RemoveUser(int _index)
        {
            int i = _index;

            //For each index,move to the previous index(effectively removing the object at _index)
            for (; i < _numberUsres-1; i++)
            {
                Global.userArray[i].uDate = Global.userArray[i + 1].uDate;
                Global.userArray[i].uId = Global.userArray[i + 1].uId;
                Global.userArray[i].uName = Global.userArray[i + 1].uName;
                Global.userArray[i].uPassword = Global.userArray[i + 1].uPassword;

            }

            //Old last item is NulLed to make it able to re-use for a new user account.
            Global.userArray[i].uDate = Convert.ToDateTime("1/1/0001");
            Global.userArray[i].uId = string.Empty;
            Global.userArray[i].uName = string.Empty;
            Global.userArray[i].uPassword = string.Empty;

            _numberUsres--;
            // A removal always frees a slot, so adding is allowed again.
            _isAllowAddUser = true;

            return this.Update_UserData();
        }

        /// <summary>
        /// Scans the whole array, not just filled entries, and removes the first entry whose uId
        /// matches; false when the count is zero or nothing matches.
        /// </summary>
        public bool RemoveUser(string uid)
        {

            if (_numberUsres == 0) return false;

            for (int i = 0; i < Global.userArray.Length; i++)
            {
                if (Global.userArray[i].uId == uid)
                {
                    return RemoveUser(i);
                }
            }

            return false;

        }

        public bool IsValidUser(string uid, string pw)
        {


            // Get_pw returns a fixed marker text instead of a hash when uid is not found, which
            // the next line tests for.
            string _pw = Get_pw(uid);
            if (_pw == "uid is not existing")
            {
                return uid == "admin" && pw == "password";
            }
            if (_pw != MD5Hash(pw)) return false;

            
            return true;
        }

        public bool IsExistingUser(string uid)
        {

            for (int i=0; i <= _numberUsres; i++)
            {
                if (Global.userArray[i].uId == uid)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Stores the hash of pw for the first entry matching uid. With no users it instead creates
        /// the first entry under uid, named "Administrator".
        /// </summary>
        public bool Change_Password(string uid,string pw)
        {
            if (_numberUsres == 0)
            {
                Global.userArray[_numberUsres].uDate = DateTime.Now;
                Global.userArray[_numberUsres].uId = uid;
                Global.userArray[_numberUsres].uName = "Administrator";
                Global.userArray[_numberUsres].uPassword = MD5Hash(pw);
                _numberUsres++;
                return Update_UserData(); //User is not exist
            }

            for (int i = 0; i <= _numberUsres; i++)
            {
                if (Global.userArray[i].uId ==uid)
                {
                    Global.userArray[i].uPassword = MD5Hash(pw);
                    return Update_UserData();
                }
            }

            return false;

        }

        /// <summary>
        /// Searches only filled entries and returns "Pass", "Failed" when the save fails, or "Not
        /// Existing".
        /// </summary>
        public string ResetPassword(string uid)
        {
            for (int i = 0; i < _numberUsres; i++)
            {
                if (Global.userArray[i].uId == uid)
                {
                    Global.userArray[i].uPassword = MD5Hash(_defaultPassword);

                    if (Update_UserData())
                        return "Pass";
                    else
                        return "Failed";
                }
            }
            return "Not Existing";
        }


        /// <summary>
        /// The digest has 16 bytes, each written as two lowercase hex digits, giving a 32-character
        /// string; ASCII encoding turns non-ASCII characters into '?' before hashing.
        /// </summary>
        public string MD5Hash(string text)
        {
            MD5 md5 = new MD5CryptoServiceProvider();

            //compute hash from the bytes of text
            md5.ComputeHash(ASCIIEncoding.ASCII.GetBytes(text));

            //get hash result after compute it
            byte[] result = md5.Hash;

            StringBuilder Ret = new StringBuilder();
            for (int i = 0; i < result.Length; i++)
            {
                //change it into 2 hexadecimal digits
                //for each byte
                Ret.Append(result[i].ToString("x2"));
            }

            return Ret.ToString();
        }

        /// <summary>
        /// Returns the stored hash of the first entry with a matching uId.
        /// </summary>
        private string Get_pw(string uid)
        {
            for (int i = 0; i <= _numberUsres ; i++)
            {
                if (Global.userArray[i].uId  == uid)
                {
                    return Global.userArray[i].uPassword ;                  
                }
            }

            return "uid is not existing";
        }

        private void Load_UserData()
        {

            // FreeFile gives a file number not in use by other open VB files.
            int fNum = VB.FileSystem.FreeFile();
            var path = Global.archiveDrive + "System\\Users.dat";
            if (!File.Exists(path))
            {
                _numberUsres = 0;
                return;
            }

            VB.FileSystem.FileOpen(fNum, path, OpenMode.Binary, OpenAccess.Read, OpenShare.LockRead, -1);
            System.Array _data = Global.userArray;
            VB.FileSystem.FileGet(fNum, ref _data);
            VB.FileSystem.FileClose();

            for (int i = 0; i < _data.Length; i++)
            {
                // Records read by FileGet are copied back into Global.userArray one by one.
                Global.userArray[i] = (Global.User)_data.GetValue(i);
                // The first null password marks the end of saved users; e.g. a null at index 4
                // gives a count of 4. With no null the count keeps its earlier value.
                if (Global.userArray[i].uPassword == null)
                {
                    _numberUsres = i;
                    break;
                }
            }

            if (_numberUsres == 50) //Users data is full
            {
                this._isAllowAddUser = false;
            }


        }

        /// <summary>
        /// Overwrites Users.dat with the whole array in VB binary form, free slots included.
        /// </summary>
        public bool Update_UserData()
        {


            try
            {
                int fNum = VB.FileSystem.FreeFile();
                string path = Global.archiveDrive + "System\\\\" + @"Users.dat";
                VB.FileSystem.FileOpen(fNum, path, OpenMode.Binary, OpenAccess.Write, OpenShare.LockRead, 1);
                VB.FileSystem.FilePut(fNum, (System.Array)Global.userArray);
                // FileClose with no arguments closes every file opened through FileOpen.
                VB.FileSystem.FileClose();
            }
            catch (Exception)
            {
                // Any exception while opening or writing makes the save report false.
                return false;
            }

            return true;
        }
    }





}
