// Stands in for Java.IO.File of Mono.Android: a path in the device's file system (FilesDir, CacheDir ...), which
// here is a folder under the device's data root.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object
	{
		public File (string pathname)
		{
			Path = pathname ?? throw new ArgumentNullException (nameof (pathname));
		}

		public File (File parent, string child) : this (System.IO.Path.Combine (parent?.Path ?? "", child))
		{
		}

		public File (string parent, string child) : this (System.IO.Path.Combine (parent ?? "", child))
		{
		}

		public string Path { get; }

		public string Name => System.IO.Path.GetFileName (Path);

		public override string ToString () => Path;
	}
}

namespace Java.IO
{
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Exception
	{
		public IOException (string message) : base (message)
		{
		}
	}

	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public partial class FileNotFoundException : IOException
	{
		public FileNotFoundException (string message) : base (message)
		{
		}
	}
}
