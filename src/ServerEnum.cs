/*
 * Collects, once and at construction, the remote names of the network resources whose display type
 * matches, by a depth-first walk of the Windows network enumeration. The constructor starts Walk
 * with no container; each Walk call opens an enumeration handle, reads entries in batches into one
 * unmanaged buffer, records the matching names and recurses into every entry marked as a container
 * before reading its next batch. All results sit in one list, and GetEnumerator hands out that
 * list, so enumerating never touches the network again.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace AnyReader
{
	public enum ResourceScope
	{
		RESOURCE_GLOBALNET = 2
	}

	public enum ResourceType
	{
		RESOURCETYPE_DISK = 1
	}

	[Flags]
	public enum ResourceUsage
	{
		RESOURCEUSAGE_CONTAINER = 2,
		RESOURCEUSAGE_ALL = 0x13
	}

	public enum ResourceDisplayType
	{
		RESOURCEDISPLAYTYPE_SHARE = 3
	}

	/// <summary>
	/// The remote names of the network resources whose display type is the one asked for, found
	/// by walking the network's containers through the Windows network provider (mpr.dll).
	/// </summary>
	public class ServerEnum : IEnumerable
	{
		[StructLayout (LayoutKind.Sequential, CharSet = CharSet.Auto)]
		private class NETRESOURCE
		{
			public ResourceScope dwScope;
			public ResourceType dwType;
			public ResourceDisplayType dwDisplayType;
			public ResourceUsage dwUsage;
			public string lpLocalName;
			public string lpRemoteName;
			public string lpComment;
			public string lpProvider;
		}

		[DllImport ("mpr.dll", CharSet = CharSet.Auto)]
		private static extern int WNetOpenEnum (ResourceScope dwScope, ResourceType dwType, ResourceUsage dwUsage, NETRESOURCE lpNetResource, out IntPtr lphEnum);

		[DllImport ("mpr.dll", CharSet = CharSet.Auto)]
		private static extern int WNetEnumResource (IntPtr hEnum, ref int lpcCount, IntPtr lpBuffer, ref int lpBufferSize);

		[DllImport ("mpr.dll")]
		private static extern int WNetCloseEnum (IntPtr hEnum);

		/// <summary>
		/// Each level of Walk allocates its own buffer of this many bytes and reuses it for every
		/// batch at that level.
		/// </summary>
		private const int BufferSize = 16384;
		/// <summary>
		/// Filled only by the constructor, in the order of the depth-first walk; a name found twice
		/// is added twice.
		/// </summary>
		private ArrayList names = new ArrayList ();

		public ServerEnum (ResourceScope scope, ResourceType type, ResourceUsage usage, ResourceDisplayType displayType)
		{
			Walk (null, scope, type, usage, displayType);
		}

		public IEnumerator GetEnumerator ()
		{
			return names.GetEnumerator ();
		}

		private void Walk (NETRESOURCE container, ResourceScope scope, ResourceType type, ResourceUsage usage, ResourceDisplayType displayType)
		{
			IntPtr handle;
			// A failed open adds nothing from that branch, whether it is the root or a container,
			// so that branch is skipped without an error.
			if (WNetOpenEnum (scope, type, usage, container, out handle) != 0)
				return;
			IntPtr buffer = Marshal.AllocHGlobal (BufferSize);
			try {
				// Distance between entries: entry i is read at the buffer start plus i times this
				// size, so the fixed parts of the entries must lie back to back.
				int entry = Marshal.SizeOf (typeof (NETRESOURCE));
				// A count of -1 asks for as many entries as fit in size bytes; the call writes
				// back into both variables.
				int count = -1, size = BufferSize;
				// Each call fills the buffer with as many entries as fit; any other answer than 0
				// (ERROR_NO_MORE_ITEMS included) ends the enumeration.
				while (WNetEnumResource (handle, ref count, buffer, ref size) == 0) {
					for (int i = 0; i < count; i++) {
						NETRESOURCE res = (NETRESOURCE)Marshal.PtrToStructure (new IntPtr (buffer.ToInt64 () + i * entry), typeof (NETRESOURCE));
						if (res.dwDisplayType == displayType)
							names.Add (res.lpRemoteName);
						// The recursion runs while this level's handle and buffer are still open,
						// so open handles pile up to the depth of the container tree.
						if ((res.dwUsage & ResourceUsage.RESOURCEUSAGE_CONTAINER) != 0)
							Walk (res, scope, type, usage, displayType);
					}
					// Both are reset because the previous call overwrote count with the number of
					// entries it returned and may have changed size.
					count = -1;
					size = BufferSize;
				}
			} finally {
				// Runs on every way out, including an exception thrown by a nested Walk, so each
				// buffer is freed once and each opened handle is closed once.
				Marshal.FreeHGlobal (buffer);
				WNetCloseEnum (handle);
			}
		}
	}
}
