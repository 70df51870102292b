using System;
using System.Xml;
using System.Text;
using System.Security.Cryptography;

namespace DALROTIX
{
    /// <summary>
    /// A password setting: enabled while a password is set. Only a hash of the password is stored.
    /// </summary>
    public class ParmletAuthorize : ParmletValue
    {
        /// <param name="name">name of the property</param>
        /// <param name="inParm">Parm file handler</param>
        /// <param name="inNode">xmlNode</param>
        public ParmletAuthorize(string name, DALROTIXParmBase inParm, XmlNode inNode)
            : base(name, inParm, inNode)
        {
        }

        public override string ClassName()
        {
            return "ParmletAuthorize";
        }

        /// <summary>
        /// Sets and saves a password.
        /// </summary>
        public bool NewPassword(string newPassword)
        {
            Value = Hash(newPassword);
            Save();
            return true;
        }

        /// <summary>
        /// Replaces the password when oldPassword is the current one.
        /// </summary>
        public bool Update(string oldPassword, string newPassword)
        {
            if (!Check(oldPassword))
            {
                return false;
            }
            return NewPassword(newPassword);
        }

        /// <summary>
        /// Removes the password when oldPassword is the current one.
        /// </summary>
        public bool Disable(string oldPassword)
        {
            if (!Check(oldPassword))
            {
                return false;
            }
            Enabled = false;
            Save();
            return true;
        }

        private bool Check(string password)
        {
            return Enabled && Value == Hash(password);
        }

        static private string Hash(string password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(password)));
            }
        }
    }
}
