using System;
using System.Collections.Generic;

namespace BelnoRen.Core
{
    /// <summary>
    /// Base of the SV_* exceptions; the error code is also the exception's HResult.
    /// </summary>
    [Serializable()]
    public class SVException : Exception, ISVException
    {
        private static readonly Dictionary<int, Func<string, SVException>> Creators = new Dictionary<int, Func<string, SVException>>
        {
            { SV_ObjectNotFound.StaticErrorCode, SV_ObjectNotFound.Create },
            { SV_AccessDenied.StaticErrorCode, SV_AccessDenied.Create },
            { SV_ObjectAlreadyExists.StaticErrorCode, SV_ObjectAlreadyExists.Create },
            { SV_SearchIndexNotAvailable.StaticErrorCode, SV_SearchIndexNotAvailable.Create },
            { SV_UserLimitExceeded.StaticErrorCode, SV_UserLimitExceeded.Create },
            { SV_FileAlreadyExists.StaticErrorCode, SV_FileAlreadyExists.Create },
            { SV_FolderAlreadyExists.StaticErrorCode, SV_FolderAlreadyExists.Create },
            { SV_MaintenanceException.StaticErrorCode, SV_MaintenanceException.Create },
            { SV_DiskSpaceLimitExceededException.StaticErrorCode, SV_DiskSpaceLimitExceededException.Create },
            { SV_GeneralFailure.StaticErrorCode, SV_GeneralFailure.Create },
        };

        public SVException(int errorCode, string message) : base(message)
        {
            HResult = errorCode;
        }

        /// <summary>
        /// Makes the SV_* type whose code is <paramref name="code"/>, or a plain SVException for any other code.
        /// </summary>
        public static SVException CreateFromHResult(int code, string message)
        {
            Func<string, SVException> create;
            return Creators.TryGetValue(code, out create) ? create(message) : new SVException(code, message);
        }

        public int ErrorCode { get { return HResult; } }
        public string CorrectiveLink { get; }
        public string InstanceGuid { get; }
        public int HttpStatusCode { get; }
    }
}
