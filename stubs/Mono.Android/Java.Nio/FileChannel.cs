// Stands in for Java.Nio.Channels.FileChannel and FileLock of Mono.Android (java.nio.channels): used as parameter
// and return types of the PDF SDK's filters.
using System;
using Android.Runtime;

namespace Java.Nio.Channels
{
	[Register ("java/nio/channels/FileChannel", DoNotGenerateAcw = true)]
	public abstract partial class FileChannel : Java.Lang.Object
	{
		protected FileChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/nio/channels/FileChannel", DoNotGenerateAcw = true)]
	internal partial class FileChannelInvoker : FileChannel
	{
		public FileChannelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/nio/channels/FileLock", DoNotGenerateAcw = true)]
	public abstract partial class FileLock : Java.Lang.Object
	{
		protected FileLock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/nio/channels/FileLock", DoNotGenerateAcw = true)]
	internal partial class FileLockInvoker : FileLock
	{
		public FileLockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
