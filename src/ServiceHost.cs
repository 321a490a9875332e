/*
 * Defines the state and callback types of a host that keeps a pointer to a native header. Three
 * plain data classes carry file entry, record and packet header fields, and four delegates let
 * callers supply a record filter and message, entry and progress handlers. A new instance has no
 * handlers and a null header pointer, and Initialize then sets empty paths, an empty buffer,
 * enabled on and busy off.
 */
using System;

using System.Runtime.InteropServices;

using System.Threading;



using b;



namespace Interop

{

	public unsafe partial class ServiceHost

	{

		public class FileEntry

		{

			public string Name;



			public string RelativePath;



			public string FullPath;



			public ushort Date;



			public ushort Time;

		}



		public class RecordInfo

		{

			public string Name;



			public string RelativePath;



			public string FullPath;



			public string ArchivePath;



			public string DiskName;



			public int Size;



			public DateTime Modified;



			public ushort Attributes;

		}



		public class PacketHeader

		{

			public uint TotalSize;



			public ushort FolderCount;



			public ushort FileCount;



			public ushort SetId;



			public ushort Index;



			public bool HasPrevious;



			public bool HasNext;



			public bool HasReserve;

		}



		/// <summary>
		/// Static, so one mutex is shared by every instance; the parameterless constructor creates
		/// it unowned.
		/// </summary>
		private static Mutex mutex = new Mutex();



		private ServiceHost.RecordFilter filter = null;



		private ServiceHost.MessageHandler messageHandler = null;



		private ServiceHost.EntryHandler entryHandler = null;



		private ServiceHost.EntryProgressHandler progressHandler = null;



		private NativeHeader* header;



		private string archivePath;



		private bool enabled;



		private bool busy;



		private string sourcePath;



		private string targetPath;



		private byte[] buffer;



		public ServiceHost()

		{

			filter = null;

			messageHandler = null;

			entryHandler = null;

			progressHandler = null;

			header = null;

			this.Initialize();

		}



		/// <summary>
		/// Gives every field the constructor leaves unset its starting value.
		/// </summary>
		private void Initialize()

		{

			archivePath = string.Empty;

			sourcePath = string.Empty;

			targetPath = string.Empty;

			// A zero-length array rather than null, so reading its Length gives 0.
			buffer = new byte[0];

			enabled = true;

			busy = false;

		}



		/// <summary>
		/// Makes the filter's bool result marshal as a single byte when the delegate is called from
		/// native code.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]

		public delegate bool RecordFilter(ServiceHost.RecordInfo record);



		public delegate void MessageHandler(string message);



		public delegate void EntryHandler(ServiceHost.FileEntry entry);



		public delegate void EntryProgressHandler(ServiceHost.FileEntry entry, int percent);
	}
}
