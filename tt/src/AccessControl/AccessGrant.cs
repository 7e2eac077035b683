/*
 * Exposes six access flags of a grant as boolean properties stored together in a single rights bit
 * field, along with signature checking and disposal. Each getter runs CheckState and then masks
 * its own bit out of rights. Each setter throws InvalidOperationException unless isMutable is
 * true, and otherwise sets or clears only its own bit. IsSignatureValid needs both a file name and
 * a path before it hands the grant and its stored signature to SignatureVerifier. Dispose runs a
 * fixed cleanup sequence, guarded by the handle state.
 */
using System;

namespace AccessControl
{
    partial class AccessGrant
    {
        /// <summary>
        /// Set/clears the Read flag
        /// </summary>
        public bool Read
        {
            get
            {
                // CheckState runs before the bit test, so whatever it checks applies to every flag
                // read; the setters do not call it and test only isMutable.
                CheckState();
                return (rights & AccessRights.Read) != 0;
            }
            set
            {
                // When the grant is not mutable, every setter throws the same resource-table
                // message and leaves rights untouched.
                if (!isMutable)
                {
                    throw new InvalidOperationException(ResourceLookup.GetString(7251));
                }

                if (value)
                {
                    rights |= AccessRights.Read;
                }
                else
                {
                    // ANDing with the complement clears only this bit. If rights holds Read and
                    // Write, setting Read to false leaves Write set. Setting a flag to the value
                    // it already has changes nothing.
                    rights &= ~AccessRights.Read;
                }
            }
        }

        /// <summary>
        /// Set/clears the Write flag
        /// </summary>
        public bool Write
        {
            get
            {
                CheckState();
                return (rights & AccessRights.Write) != 0;
            }
            set
            {
                if (!isMutable)
                {
                    throw new InvalidOperationException(ResourceLookup.GetString(7251));
                }

                if (value)
                {
                    rights |= AccessRights.Write;
                }
                else
                {
                    rights &= ~AccessRights.Write;
                }
            }
        }

        /// <summary>
        /// Set/clears the ReadAttributes flag
        /// </summary>
        public bool ReadAttributes
        {
            get
            {
                CheckState();
                return (rights & AccessRights.ReadAttributes) != 0;
            }
            set
            {
                if (!isMutable)
                {
                    throw new InvalidOperationException(ResourceLookup.GetString(7251));
                }

                if (value)
                {
                    rights |= AccessRights.ReadAttributes;
                }
                else
                {
                    rights &= ~AccessRights.ReadAttributes;
                }
            }
        }

        /// <summary>
        /// Set/clears the WriteAttributes flag
        /// </summary>
        public bool WriteAttributes
        {
            get
            {
                CheckState();
                return (rights & AccessRights.WriteAttributes) != 0;
            }
            set
            {
                if (!isMutable)
                {
                    throw new InvalidOperationException(ResourceLookup.GetString(7251));
                }

                if (value)
                {
                    rights |= AccessRights.WriteAttributes;
                }
                else
                {
                    rights &= ~AccessRights.WriteAttributes;
                }
            }
        }

        /// <summary>
        /// Set/clears the ReadPermissions flag
        /// </summary>
        public bool ReadPermissions
        {
            get
            {
                CheckState();
                return (rights & AccessRights.ReadPermissions) != 0;
            }
            set
            {
                if (!isMutable)
                {
                    throw new InvalidOperationException(ResourceLookup.GetString(7251));
                }

                if (value)
                {
                    rights |= AccessRights.ReadPermissions;
                }
                else
                {
                    rights &= ~AccessRights.ReadPermissions;
                }
            }
        }

        /// <summary>
        /// Set/clears the ChangePermissions flag
        /// </summary>
        public bool ChangePermissions
        {
            get
            {
                CheckState();
                return (rights & AccessRights.ChangePermissions) != 0;
            }
            set
            {
                // This follows the same pattern as the other five flags. Each flag relies on its
                // own AccessRights bit, because overlapping masks would make one setter change
                // another flag.
                if (!isMutable)
                {
                    throw new InvalidOperationException(ResourceLookup.GetString(7251));
                }

                if (value)
                {
                    rights |= AccessRights.ChangePermissions;
                }
                else
                {
                    rights &= ~AccessRights.ChangePermissions;
                }
            }
        }

        internal bool IsSignatureValid()
        {
            // A null or empty file name or path makes the grant invalid without calling the
            // verifier.
            if (StringHelper.IsNullOrEmpty(fileName) ||
                    StringHelper.IsNullOrEmpty(filePath))
            {
                return false;
            }

            // Passes the grant itself together with its stored signature; the result is whatever
            // SignatureVerifier.Verify returns.
            return SignatureVerifier.Verify(this, signature);
        }

        public void Dispose()
        {
            Dispose(true);
            // Cleanup has already run through Dispose(true), so the runtime is told not to
            // finalize this object.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Any exception from the cleanup calls is caught and discarded, so Dispose does not
            // throw; once one step throws, the steps after it in the sequence do not run.
            try
            {
                // Cleanup runs only on an explicit dispose while the state is not Released; with
                // disposing false, this method does nothing.
                if (disposing && state != HandleState.Released)
                {
                    Flush(true);
                    ClearSignature();
                    ReleaseDescriptor();
                    CloseFile();
                    Release(true);
                    FreeBuffers();
                }
            }
            catch
            {
            }
        }
    }
}
