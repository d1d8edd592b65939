/*
 * Defines one exception type per error condition, each pairing a message with a fixed code from
 * ErrorCodes. Every class hides its constructor, so code in this assembly builds instances through
 * the internal static Create method, which hands back the base SVException type. The constructor
 * reads the class's own StaticErrorCode and passes it with the message to the base constructor, so
 * the code can't be set per instance.
 */
using System;

namespace BelnoRen.Core
{
    [Serializable()]
    public class SV_ObjectNotFound : SVException
    {
        /// <summary>
        /// Private, so Create below is the only way in; the code comes from StaticErrorCode, not
        /// from a parameter.
        /// </summary>
        private SV_ObjectNotFound(string message) : base(StaticErrorCode, message) { }
        /// <summary>
        /// Returns SVException rather than the subclass so callers can throw it without naming the
        /// concrete type, while a catch clause can still target SV_ObjectNotFound.
        /// </summary>
        internal static SVException Create(string message) { return new SV_ObjectNotFound(message); }
        /// <summary>
        /// Internal and static, so code in the assembly can compare a received code against this
        /// type's code without building an exception.
        /// </summary>
        internal static int StaticErrorCode { get { return ErrorCodes.ObjectNotFound; } }
    }

    [Serializable()]
    public class SV_AccessDenied : SVException
    {
        private SV_AccessDenied(string message) : base(StaticErrorCode, message) { }
        internal static SVException Create(string message) { return new SV_AccessDenied(message); }
        internal static int StaticErrorCode { get { return ErrorCodes.AccessDenied; } }
    }

    [Serializable()]
    public class SV_ObjectAlreadyExists : SVException
    {
        private SV_ObjectAlreadyExists(string message) : base(StaticErrorCode, message) { }
        internal static SVException Create(string message) { return new SV_ObjectAlreadyExists(message); }
        internal static int StaticErrorCode { get { return ErrorCodes.ObjectAlreadyExists; } }
    }

    [Serializable()]
    public class SV_SearchIndexNotAvailable : SVException
    {
        private SV_SearchIndexNotAvailable(string message) : base(StaticErrorCode, message) { }
        internal static SVException Create(string message) { return new SV_SearchIndexNotAvailable(message); }
        internal static int StaticErrorCode { get { return ErrorCodes.SearchIndexNotAvailable; } }
    }

    [Serializable()]
    public class SV_UserLimitExceeded : SVException
    {
        private SV_UserLimitExceeded(string message) : base(StaticErrorCode, message) { }
        internal static SVException Create(string message) { return new SV_UserLimitExceeded(message); }
        internal static int StaticErrorCode { get { return ErrorCodes.UserLimitExceeded; } }
    }

    /// <summary>
    /// SV_FileAlreadyExists and SV_FolderAlreadyExists derive straight from SVException, not from
    /// SV_ObjectAlreadyExists, and carry their own codes, so a catch on one won't take the others.
    /// </summary>
    [Serializable()]
    public class SV_FileAlreadyExists : SVException
    {
        private SV_FileAlreadyExists(string message) : base(StaticErrorCode, message) { }
        internal static SVException Create(string message) { return new SV_FileAlreadyExists(message); }
        internal static int StaticErrorCode { get { return ErrorCodes.FileAlreadyExists; } }
    }

    [Serializable()]
    public class SV_FolderAlreadyExists : SVException
    {
        private SV_FolderAlreadyExists(string message) : base(StaticErrorCode, message) { }
        internal static SVException Create(string message) { return new SV_FolderAlreadyExists(message); }
        internal static int StaticErrorCode { get { return ErrorCodes.FolderAlreadyExists; } }
    }

    [Serializable()]
    public class SV_MaintenanceException : SVException
    {
        private SV_MaintenanceException(string message) : base(StaticErrorCode, message) { }
        internal static SVException Create(string message) { return new SV_MaintenanceException(message); }
        internal static int StaticErrorCode { get { return ErrorCodes.MaintenanceException; } }
    }

    [Serializable()]
    public class SV_DiskSpaceLimitExceededException : SVException
    {
        private SV_DiskSpaceLimitExceededException(string message) : base(StaticErrorCode, message) { }
        internal static SVException Create(string message) { return new SV_DiskSpaceLimitExceededException(message); }
        internal static int StaticErrorCode { get { return ErrorCodes.DiskSpaceLimitExceededException; } }
    }

    /// <summary>
    /// Same pattern as the types above, with the code taken from ErrorCodes.GeneralFailure.
    /// </summary>
    [Serializable()]
    public class SV_GeneralFailure : SVException
    {
        private SV_GeneralFailure(string message) : base(StaticErrorCode, message) { }
        internal static SVException Create(string message) { return new SV_GeneralFailure(message); }
        internal static int StaticErrorCode { get { return ErrorCodes.GeneralFailure; } }
    }
}
