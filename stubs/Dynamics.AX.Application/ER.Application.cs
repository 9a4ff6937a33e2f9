// Stand-in for the Dynamics 365 host: RunBase.getVersion, xApplication Encrypt/Decrypt, DateTimeUtil and the Hookable attribute, as the ER import classes call them.
using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class RunBase : XppObjectBase
    {
        /// <summary>The version a packed container starts with; 0 when it does not start with an integer.</summary>
        public static int getVersion(object[] _packedClass)
            => _packedClass != null && _packedClass.Length > 0 && _packedClass[0] is int version ? version : 0;
    }

    public partial class xApplication
    {
        // The stand-in host's own encryption key (the host's is its server certificate): fixed, so that what one run encrypts another can decrypt.
        private static readonly byte[] encryptionKey = SHA256.HashData(Encoding.UTF8.GetBytes("Dynamics.AX.HostStandIn encryption key"));

        /// <summary>Encrypts a text into a container holding the encrypted bytes (base64, IV first).</summary>
        public object[] Encrypt(string _text)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = encryptionKey;
                aes.GenerateIV();
                byte[] cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(_text ?? ""), aes.IV);
                byte[] data = new byte[aes.IV.Length + cipher.Length];
                aes.IV.CopyTo(data, 0);
                cipher.CopyTo(data, aes.IV.Length);
                return new object[] { Convert.ToBase64String(data) };
            }
        }

        /// <summary>Decrypts what Encrypt made; an empty container gives an empty text, anything else that is not Encrypt's throws.</summary>
        public string Decrypt(object[] _encrypted)
        {
            if (_encrypted == null || _encrypted.Length == 0) return "";
            byte[] data = Convert.FromBase64String(CastHelper.ObjectToString(_encrypted[0]));
            using (var aes = Aes.Create())
            {
                aes.Key = encryptionKey;
                byte[] iv = data.AsSpan(0, 16).ToArray();
                return Encoding.UTF8.GetString(aes.DecryptCbc(data.AsSpan(16).ToArray(), iv));
            }
        }
    }

    public partial class DateTimeUtil : XppObjectBase
    {
        /// <summary>The session's system date and time (the stand-in does not let it be set apart from now).</summary>
        public static Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime getSystemDateTime() => DateTime.UtcNow;
        public static Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime utcNow() => DateTime.UtcNow;
    }
}

namespace Dynamics.AX.Application.Attributes
{
    /// <summary>Marks whether a method can be wrapped or subscribed to; no behaviour.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed partial class HookableAttribute : Attribute
    {
        /// <summary>
        /// The flag is ignored here; in the host, Hookable(false) stops event handlers and chains
        /// of command on the member.
        /// </summary>
        public HookableAttribute(bool hookable) { }
    }
}
