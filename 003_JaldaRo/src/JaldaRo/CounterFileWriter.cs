/*
 * Keeps small text files in the application's startup folder. Two methods keep an integer use
 * count, each in its own file. One overwrites a request file with the text it is given, and one
 * writes text to a log file for the current day. Each method checks for its file, then reads or
 * writes it, and swallows any exception, so a failed read or write never reaches the caller. The
 * class holds no state between calls.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace JaldaRo
{
	public class CounterFileWriter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SendWhatsapp()
		{
			try
			{
				bool flag = File.Exists(Application.StartupPath + "\\userCount.txt");
				if (flag)
				{
					// Only the first line is parsed. An empty file makes value[0] throw, and the
					// inner catch turns that into a count of 0.
					string[] value = File.ReadAllLines(Application.StartupPath + "\\userCount.txt");
					int num = 0;
					try
					{
						// Example: a first line of "4" writes back "5". A first line that is not
						// an integer resets the count to 0.
						num = Convert.ToInt32(value[0]);
						num++;
					}
					catch (Exception ex)
					{
						num = 0;
					}
					File.WriteAllText(Application.StartupPath + "\\userCount.txt", num.ToString());
				}
				else
				{
					File.WriteAllText(Application.StartupPath + "\\userCount.txt", true.ToString());
				}
			}
			catch (Exception)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void FlowzyReqPojo(string sss)
		{
			try
			{
				// Both branches write the same text, and WriteAllText replaces any earlier
				// content, so the file holds only the latest sss. A null sss throws, and the outer
				// catch swallows it.
				bool flag = File.Exists(Application.StartupPath + "\\Flowzy_Request_Pojo.txt");
				if (flag)
				{
					File.WriteAllText(Application.StartupPath + "\\Flowzy_Request_Pojo.txt", sss.ToString());
				}
				else
				{
					File.WriteAllText(Application.StartupPath + "\\Flowzy_Request_Pojo.txt", sss.ToString());
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Writes to a per-day file such as Logs\20240131_log.txt. Each call appends to that day's
		/// earlier text, and if the Logs folder is absent the write fails silently.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void WhatsAppLiveCloudLog(string sss)
		{
			try
			{
				bool flag = File.Exists(Application.StartupPath + "\\Logs\\" + DateTime.Now.Date.ToString("yyyyMMdd") + "_log.txt");
				if (flag)
				{
					File.AppendAllText(Application.StartupPath + "\\Logs\\" + DateTime.Now.Date.ToString("yyyyMMdd") + "_log.txt", sss.ToString());
				}
				else
				{
					File.WriteAllText(Application.StartupPath + "\\Logs\\" + DateTime.Now.Date.ToString("yyyyMMdd") + "_log.txt", sss.ToString());
				}
			}
			catch (Exception)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SendChainPrint()
		{
			try
			{
				bool flag = File.Exists(Application.StartupPath + "\\PrintuserCount.txt");
				if (flag)
				{
					// The whole file is parsed here, not just its first line. Surrounding white
					// space, such as a trailing newline, still parses, but a second line of text
					// makes the parse fail and resets the count to 0.
					string value = File.ReadAllText(Application.StartupPath + "\\PrintuserCount.txt");
					int num = 0;
					try
					{
						num = Convert.ToInt32(value);
						num++;
					}
					catch (Exception ex)
					{
						num = 0;
					}
					File.WriteAllText(Application.StartupPath + "\\PrintuserCount.txt", num.ToString());
				}
				else
				{
					File.WriteAllText(Application.StartupPath + "\\PrintuserCount.txt", true.ToString());
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
