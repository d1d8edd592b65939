using System;
namespace PelvaVio
{
	/// <summary>
	/// Every clock reading here adds one shared offset, so shifting it moves all callers at once.
	/// With an offset of one hour, Now returns local time plus one hour.
	/// </summary>
	public class TimeProvider
	{
		static private TimeSpan _offset = new TimeSpan();

		public static DateTime Now
		{
			get
			{
				return DateTime.Now + _offset;
			}
		}

		public static DateTime UtcNow
		{
			get
			{
				return DateTime.UtcNow + _offset;
			}
		}

		/// <summary>
		/// Sets the TimeProvider offset
		/// </summary>
		/// <param name="offset">new offset value</param>
		public static void SetOffset(TimeSpan offset)
		{
			_offset = offset;
		}

		/// <summary>
		/// Adds given amount of time to current TimeProvider offset
		/// </summary>
		/// <param name="offset">amount of time to add to TimeProvider offset</param>
		public static void AddToOffset(TimeSpan offset)
		{
			_offset = _offset + offset;
		}

		public static DateTimeOffset OffsetNow
		{
			get
			{
				return DateTimeOffset.Now + _offset;
			}
		}

		/// <summary>
		/// This one is an instance member, so it needs a TimeProvider object, unlike the static
		/// readers above.
		/// </summary>
		public DateTimeOffset OffsetUtcNow
		{
			get
			{
				return DateTimeOffset.UtcNow + _offset;
			}
		}
	}
}
