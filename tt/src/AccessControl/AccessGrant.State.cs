// The other half of AccessGrant (state, file, signature and release steps) and the helper types
// its first half uses. A grant names a file and the rights given on it; its signature is the
// SHA-256 of the file path, file name and rights, so a changed grant no longer verifies.
using System;
using System.Security.Cryptography;
using System.Text;

namespace AccessControl
{
    partial class AccessGrant : IDisposable
    {
        private AccessRights rights;
        private bool isMutable = true;
        private HandleState state = HandleState.Open;
        private string fileName;
        private string filePath;
        private byte[] signature;

        public AccessGrant(string filePath, string fileName, AccessRights rights, byte[] signature)
        {
            this.filePath = filePath;
            this.fileName = fileName;
            this.rights = rights;
            this.signature = signature;
        }

        internal string FilePath { get { return filePath; } }
        internal string FileName { get { return fileName; } }
        internal AccessRights Rights { get { return rights; } }

        private void CheckState()
        {
            if (state == HandleState.Released)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
        }

        // The last flush fixes the rights: the setters throw afterwards.
        private void Flush(bool final)
        {
            if (final)
            {
                isMutable = false;
            }
        }

        private void ClearSignature()
        {
            signature = null;
        }

        private void ReleaseDescriptor()
        {
            rights = AccessRights.None;
        }

        private void CloseFile()
        {
            fileName = null;
            filePath = null;
        }

        private void Release(bool disposing)
        {
            state = HandleState.Released;
        }

        // The grant keeps no buffers besides its fields.
        private void FreeBuffers()
        {
        }
    }

    [Flags]
    public enum AccessRights
    {
        None = 0,
        Read = 1,
        Write = 2,
        ReadAttributes = 4,
        WriteAttributes = 8,
        ReadPermissions = 16,
        ChangePermissions = 32
    }

    public enum HandleState
    {
        Open,
        Released
    }

    internal static class ResourceLookup
    {
        internal static string GetString(int id)
        {
            return id == 7251 ? "The access grant can no longer be changed." : "Access control message " + id;
        }
    }

    internal static class StringHelper
    {
        internal static bool IsNullOrEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }

    internal static class SignatureVerifier
    {
        internal static byte[] Sign(string filePath, string fileName, AccessRights rights)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(filePath + "|" + fileName + "|" + (int)rights));
            }
        }

        internal static bool Verify(AccessGrant grant, byte[] signature)
        {
            if (signature == null)
            {
                return false;
            }
            byte[] expected = Sign(grant.FilePath, grant.FileName, grant.Rights);
            if (expected.Length != signature.Length)
            {
                return false;
            }
            int diff = 0;
            for (int i = 0; i < expected.Length; i++)
            {
                diff |= expected[i] ^ signature[i];
            }
            return diff == 0;
        }
    }
}
