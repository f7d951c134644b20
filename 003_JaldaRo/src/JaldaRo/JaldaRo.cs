using Resources2;
using Data.Records;
using Data.Snapshots;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace JaldaRo
{
	public class InitNotification
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Init(string msg, string type, string from)
		{
			// Every exception is swallowed, so a failed notification shows nothing and never
			// reaches the caller.
			try
			{
				// A null or blank saved setting falls back to the same default key, so the later
				// comparison never sees null.
				string text = Program.notisendtype;
				if (text == null)
				{
					text = StringTable.ox8xz5qqq5(9632);
				}
				if (text.ToString().Trim() == "")
				{
					text = StringTable.ox8xz5qqq5(9632);
				}
				// The comparison ignores case and surrounding spaces; any value other than this
				// key, including unknown ones, takes the background path.
				if (text.ToString().Trim().ToLower() == StringTable.ox8xz5qqq5(9646))
				{
					ToastNotification toastNotification = new ToastNotification();
					toastNotification.Show(msg, type, from, StringTable.ox8xz5qqq5(9646));
				}
				else
				{
					AsyncTask asyncTask = new AsyncTask();
					asyncTask.SendNotification(msg, type, from, StringTable.ox8xz5qqq5(9632));
				}
			}
			catch
			{
			}
		}
	}
}

namespace JaldaRo
{
	public class modDirectory
	{
		/// <summary>
		/// This binds to the ANSI entry point, so path characters outside the system code page may
		/// not survive conversion.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "SetCurrentDirectoryA")]
		public extern static long SetCurrentDirectory(string lpPathName);
	}
}

namespace JaldaRo
{
	public class modLicUtil
	{
		[DllImport("kernel32.dll", EntryPoint = "WaitForSingleObject")]
		private extern static long WaitForSingleObject(long p0, long p1);

		[DllImport("kernel32.dll", EntryPoint = "CreateProcessA")]
		private extern static long CreateProcessA(long p0, string p1, long p2, long p3, long p4, long p5, long p6, long p7, RecordSnapshot p8, Timings p9);

		[DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
		private extern static long CloseHandle(long p0);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public object encrypt(ref string fileName)
		{
			// The record length is 1, so each record number addresses one byte. The file stays
			// open shared on channel 1 until closed below.
			FileSystem.FileOpen(1, fileName, OpenMode.Random, OpenAccess.ReadWrite, OpenShare.Shared, 1);
			byte[] array = new byte[256];
			FileSystem.Seek(1, 1L);
			short num = 0;
			while ((int)num <= 255)
			{
				FileSystem.FileGet(1, ref array[(int)num], 1L);
				num += 1;
			}
			FileSystem.Seek(1, 1L);
			num = 0;
			while ((int)num <= 255)
			{
				FileSystem.FilePut(1, array[(int)(255 - num)], 1L);
				num += 1;
			}
			FileSystem.FileClose(1);
			return null;
		}
	}
}
