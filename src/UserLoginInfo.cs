/*
 * Holds login details. The user name and type live in static fields, so every instance reads and
 * writes one shared value, while the password stays per instance.
 */
namespace RenriTec
{
   internal  class UserLoginInfo
    {
        public static string _userName;
        public string  UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private string _userPassword;
        public string UserPassword
        {
            get { return _userPassword; }
            set { _userPassword = value; }
        }

        public static string _userType;
        public string UserType
        {
            get { return _userType; }
            set { _userType = value; }
        }
    }
}
