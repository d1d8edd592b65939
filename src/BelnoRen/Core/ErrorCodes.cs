/*
 * Holds the negative integer codes behind the SV exception types; each exception's StaticErrorCode
 * returns one of these, so a failure can be matched by number.
 */
namespace BelnoRen.Core
{
	public static class ErrorCodes
	{
		public const int ObjectNotFound = -520093684;
		public const int AccessDenied = -1593835519;
		/// <summary>
		/// Duplicate object, file and folder each get their own distinct code.
		/// </summary>
		public const int ObjectAlreadyExists = -1593835510;
		public const int UserLimitExceeded = -519962545;
        public const int DiskSpaceLimitExceededException = -519962551;
        public const int SearchIndexNotAvailable = -519962544;
		public const int GeneralFailure = -520060929;
		public const int FileAlreadyExists = -1593835517;
		public const int FolderAlreadyExists = -1593835516;
		public const int MaintenanceException = -520093687;
		public const int CannotDetermineBridgeException = -520028120;
        public const int LockViolationException = -1593835512;
	}
}
