/*
 * Turns a configured command template into a concrete command line and runs it. The template comes
 * from Program.commandtext, and its placeholders are filled from several sources, in order: the QR
 * text, paths of freshly written PNG and BMP images of that text, a random unique id, fixed fields
 * of a parsed PDF, and two lists of configurable dynamic fields. All inputs come from static
 * fields on Program. The parsed PDF data is read from Program.readPdfAndCheckGrammerPojo, and
 * ReadPdfAndCheckGrammer.read(filepathMain) is called first when that object is null or its Status
 * is false. The finished command goes to ExecuteCmd, either asynchronously or synchronously
 * depending on Program.commandtype, with InitNotification messages before and after. Most steps
 * swallow their own exceptions. Anything that escapes reaches one outer handler, which shows a
 * notification and can append the exception to a daily log file.
 */
using Core.Utilities;
using Resources2;

namespace JaldaRo
{
	/// <summary>
	/// Has no fields. Each call to Send reads all of its settings fresh from Program, so one
	/// instance can be reused or thrown away freely.
	/// </summary>
	public class SendImageToDevice
	{
		/// <summary>
		/// qrString is put into the command text and also encoded into the PNG and BMP images.
		/// filepathMain is used only when the PDF data has to be read or read again. The method
		/// returns nothing; its effects are the image files, the executed command, the
		/// notifications and the optional log entry.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Send(string qrString, string filepathMain)
		{
			// The logging switch falls back to StringTable entry 0 when unset. It is only
			// consulted in the outer catch, where it must equal entry 204 (case-insensitive) for
			// anything to be written.
			string printLog = Program.printlog;
			if (printLog == null)
			{
				printLog = StringTable.Get(0);
			}
			// The log folder is resolved before the try block, because the outer catch needs it. A
			// null or whitespace-only value falls back to the application startup folder joined
			// with StringTable entry 14.
			string logFolder = Program.logfilepath;
			if (logFolder == null)
			{
				logFolder = global::System.Windows.Forms.Application.StartupPath + StringTable.Get(14);
			}
			if (logFolder.ToString().Trim() == "")
			{
				logFolder = global::System.Windows.Forms.Application.StartupPath + StringTable.Get(14);
			}
			if (logFolder.ToString().Trim() == string.Empty)
			{
				logFolder = global::System.Windows.Forms.Application.StartupPath + StringTable.Get(14);
			}
			// The last character is compared with StringTable entry 36, which is appended when it
			// differs. A folder that already ends with it is left as is, so the later file-name
			// concatenation always lands inside the folder.
			if (logFolder[logFolder.Length - 1].ToString() != StringTable.Get(36))
			{
				logFolder += StringTable.Get(36);
			}
			try
			{
				// A null or whitespace-only template leads only to the notification below. No
				// images are written and nothing is executed.
				string command = Program.commandtext;
				if (command == null)
				{
					try
					{
						// The notification is wrapped in its own empty catch, so a failure to show
						// it never reaches the outer error handler.
						new InitNotification().Init(StringTable.Get(22912), StringTable.Get(18852), StringTable.Get(15128));
					}
					catch
					{
					}
				}
				else if (command.ToString().Trim() == "")
				{
					try
					{
						new InitNotification().Init(StringTable.Get(22912), StringTable.Get(18852), StringTable.Get(15128));
					}
					catch
					{
					}
				}
				else
				{
					// The presence test lowercases the command but not the StringTable entry,
					// while the replacement itself uses IgnoreCase. Entry 22968 is passed to
					// Regex.Replace as a pattern, so regex metacharacters in it keep their regex
					// meaning, and '$' sequences in qrString are read as substitution tokens.
					if (command.ToString().Trim().ToLower().Contains(StringTable.Get(22968)))
					{
						command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(22968), qrString, global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
					}
					// The PNG step runs only when the template contains StringTable entry 22982.
					// Templates without it never create an image file.
					if (command.ToString().Trim().ToLower().Contains(StringTable.Get(22982)))
					{
						string qrFolder = Program.qrpath;
						// Width, height and margin each fall back on their own when the Program
						// value cannot be converted. For example, a qrwidth of "250" gives 250,
						// while "abc" throws inside Convert.ToInt32 and leaves the default of 300.
						int qrWidth = 300;
						try
						{
							qrWidth = global::System.Convert.ToInt32(Program.qrwidth);
						}
						catch
						{
							qrWidth = 300;
						}
						int qrHeight = 300;
						try
						{
							qrHeight = global::System.Convert.ToInt32(Program.qrheigth);
						}
						catch
						{
							qrHeight = 300;
						}
						int qrMargin = 0;
						try
						{
							qrMargin = global::System.Convert.ToInt32(Program.qrmargin);
						}
						catch
						{
							qrMargin = 0;
						}
						// Only GetFileNameWithoutExtension is used from this instance, to produce
						// the base name of the image file.
						PdfToImage pdfToImage = new PdfToImage();
						// The folder follows the same fallback rule as the log folder: a null or
						// blank value becomes the startup folder plus StringTable entry 23000, and
						// entry 36 is appended when the folder does not already end with it.
						if (qrFolder == null)
						{
							qrFolder = global::System.Windows.Forms.Application.StartupPath + StringTable.Get(23000);
						}
						if (qrFolder.ToString().Trim() == "")
						{
							qrFolder = global::System.Windows.Forms.Application.StartupPath + StringTable.Get(23000);
						}
						if (qrFolder.ToString().Trim() == string.Empty)
						{
							qrFolder = global::System.Windows.Forms.Application.StartupPath + StringTable.Get(23000);
						}
						if (qrFolder[qrFolder.Length - 1].ToString() != StringTable.Get(36))
						{
							qrFolder += StringTable.Get(36);
						}
						string fileNameWithoutExtension = pdfToImage.GetFileNameWithoutExtension();
						// The full image path is folder, generated base name and StringTable entry
						// 23012. This exact string, unchanged, is what gets inserted into the
						// command.
						string qrFile = qrFolder + fileNameWithoutExtension + StringTable.Get(23012);
						QRCodeGenerator qrcodeGene = new QRCodeGenerator();
						// When the generator returns null, no file is written and the entry 22982
						// placeholder stays in the command as literal text.
						global::System.IO.MemoryStream memoryStream = qrcodeGene.EncodeWithPng(qrWidth, qrHeight, qrMargin, false, qrString, false, "");
						if (memoryStream != null)
						{
							global::System.Drawing.Image image = global::System.Drawing.Image.FromStream(memoryStream);
							// Only the path handed to Save has backslashes turned into the
							// platform separator. The path inserted into the command on the next
							// line keeps the form built above.
							image.Save(qrFile.Replace('\\', global::System.IO.Path.DirectorySeparatorChar), global::System.Drawing.Imaging.ImageFormat.Png);
							command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(22982), qrFile, global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
						}
					}
					// This mirrors the PNG branch, using bitmap output and StringTable entries
					// 23024 for the placeholder, 23038 for the default folder and 23052 for the
					// file suffix. It runs after the PNG step, so a placeholder text that appeared
					// inside an inserted PNG path would also be replaced here.
					if (command.ToString().Trim().ToLower().Contains(StringTable.Get(23024)))
					{
						string bmpFolder = Program.bmppath;
						int bmpWidth = 300;
						try
						{
							bmpWidth = global::System.Convert.ToInt32(Program.bmpwidth);
						}
						catch
						{
							bmpWidth = 300;
						}
						int bmpHeight = 300;
						try
						{
							bmpHeight = global::System.Convert.ToInt32(Program.bmpheigth);
						}
						catch
						{
							bmpHeight = 300;
						}
						int bmpMargin = 0;
						try
						{
							bmpMargin = global::System.Convert.ToInt32(Program.bmpmargin);
						}
						catch
						{
							bmpMargin = 0;
						}
						PdfToImage pdfToImage2 = new PdfToImage();
						if (bmpFolder == null)
						{
							bmpFolder = global::System.Windows.Forms.Application.StartupPath + StringTable.Get(23038);
						}
						if (bmpFolder.ToString().Trim() == "")
						{
							bmpFolder = global::System.Windows.Forms.Application.StartupPath + StringTable.Get(23038);
						}
						if (bmpFolder.ToString().Trim() == string.Empty)
						{
							bmpFolder = global::System.Windows.Forms.Application.StartupPath + StringTable.Get(23038);
						}
						if (bmpFolder[bmpFolder.Length - 1].ToString() != StringTable.Get(36))
						{
							bmpFolder += StringTable.Get(36);
						}
						string fileNameWithoutExtension2 = pdfToImage2.GetFileNameWithoutExtension();
						string bmpFile = bmpFolder + fileNameWithoutExtension2 + StringTable.Get(23052);
						QRCodeGenerator qrcodeGene2 = new QRCodeGenerator();
						global::System.IO.MemoryStream memoryStream2 = qrcodeGene2.EncodeWithBmp(bmpWidth, bmpHeight, bmpMargin, false, qrString, false, "");
						if (memoryStream2 != null)
						{
							global::System.Drawing.Image image2 = global::System.Drawing.Image.FromStream(memoryStream2);
							image2.Save(bmpFile.Replace('\\', global::System.IO.Path.DirectorySeparatorChar), global::System.Drawing.Imaging.ImageFormat.Bmp);
							command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(23024), bmpFile, global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
						}
					}
					// This blank test runs after the image substitutions. A template that held
					// only placeholders that became empty would reach the else branch and its "no
					// command" notification.
					if (command.ToString().Trim() != "")
					{
						try
						{
							PdfToImage pdfToImage3 = new PdfToImage();
							// The id is 10 random alphanumeric characters followed by the decimal
							// form of DateTime.Now.Ticks. Every occurrence of entry 23064 in the
							// command receives the same id within one call.
							string uniqueId = pdfToImage3.RandomStringLowerUpperOnlyWithAlphaNumeric(10);
							uniqueId += global::System.DateTime.Now.Ticks.ToString();
							try
							{
								command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(23064), uniqueId.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
							}
							catch
							{
							}
						}
						catch
						{
						}
						try
						{
							// When a parsed result already exists and its Status is true, it is
							// reused without reading filepathMain. A null result or Status false
							// triggers ReadPdfAndCheckGrammer.read(filepathMain), and
							// Program.readPdfAndCheckGrammerPojo is checked again afterwards.
							if (Program.readPdfAndCheckGrammerPojo != null)
							{
								if (Program.readPdfAndCheckGrammerPojo.Status)
								{
								}
								else
								{
									ReadPdfAndCheckGrammer readPdfAndCheckGrammer = new ReadPdfAndCheckGrammer();
									readPdfAndCheckGrammer.read(filepathMain);
								}
							}
							else
							{
								ReadPdfAndCheckGrammer readPdfAndCheckGrammer2 = new ReadPdfAndCheckGrammer();
								readPdfAndCheckGrammer2.read(filepathMain);
							}
							// If the PDF data is still null at this point, no field placeholders
							// are replaced and they remain in the command as written.
							if (Program.readPdfAndCheckGrammerPojo != null)
							{
								try
								{
									// The fixed fields are used only when grammer is present, its
									// Status is true and staticGrammerPojo is non-null. Each field
									// then replaces one StringTable placeholder, after being
									// converted with ToString and trimmed.
									if (Program.readPdfAndCheckGrammerPojo.grammer != null && Program.readPdfAndCheckGrammerPojo.grammer.Status && Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo != null)
									{
										try
										{
											// Each field has its own try. A null field throws on
											// ToString, and only that placeholder is skipped and
											// left in the command. The replacements run in the
											// order written, so when one placeholder text occurs
											// inside another, whichever is replaced first takes
											// that text.
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5390), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.address.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5412), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.baddress.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5436), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.caddress.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5680), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Cess.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5494), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.CentralGst.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(6180), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Date.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(6214), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.date1.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5696), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dcess.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5510), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountCentralGst.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(6196), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddate.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(6232), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddate1.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5590), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddiscount.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5630), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountHsnCode.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5476), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.digst.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5786), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dinvoice.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5566), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.discount.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5254), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountMobile.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5270), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob1.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5288), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob2.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5306), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob3.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5324), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob4.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5342), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob5.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5662), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountStateGst.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5546), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dtotal.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5738), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dtotaltax.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5828), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5868), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue1.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5910), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue2.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5952), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue3.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5994), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue4.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(6016), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(6054), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email1.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(6096), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email2.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(6138), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email3.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5616), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.HsnCode.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5460), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.IntegratedGst.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5764), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.invoice.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5160), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Mobile.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5174), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile1.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5190), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile2.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5206), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile3.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5222), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile4.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5238), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile5.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5646), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.StateGst.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5528), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.total.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5714), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.totaltax.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5810), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5848), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value1.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5890), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value2.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5932), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value3.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
										try
										{
											command = global::System.Text.RegularExpressions.Regex.Replace(command, StringTable.Get(5974), Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value4.ToString().Trim(), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
										}
										catch
										{
										}
									}
									// The dynamic fields are processed only when grammer is
									// present, its Status is true and the array is non-empty. Each
									// entry i replaces the text of its own name, used as a
									// case-insensitive regex pattern, with a value built from its
									// settings.
									if (Program.readPdfAndCheckGrammerPojo.grammer != null && Program.readPdfAndCheckGrammerPojo.grammer.Status && Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos != null && Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length != 0)
									{
										for (int i = 0; i < Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length; i++)
										{
											try
											{
												string resolvedValue = "";
												// Any of these settings being null makes ToString
												// throw. That jumps to the catch further down, which
												// removes the entry's name from the command rather
												// than leaving it in place.
												string joinOther = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].joinOther.ToString();
												string subStart = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].subStringStart.ToString();
												string subLength = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].subStringEnd.ToString();
												string prefix = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].appendFirst.ToString();
												string suffix = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].appendLast.ToString();
												// A non-blank joinOther builds the value from other
												// entries instead of this entry's own value. The
												// names are split on commas, and for each name every
												// entry in the array is scanned. An entry whose
												// trimmed, lowercased name matches and whose value
												// is non-blank contributes its own trimmed value.
												// All matching contributions are joined in the order
												// the names are listed.
												if (joinOther.ToString().Trim() != "")
												{
													// Splitting on commas always returns at least one
													// element, even for text with no comma. A name
													// listed twice contributes its value twice, and
													// empty names between consecutive commas match
													// nothing.
													string[] joinNames = joinOther.Split(new char[]
													{
														','
													});
													if (joinNames.Length != 0)
													{
														string joined = "";
														int j = 0;
														while (j < joinNames.Length)
														{
															try
															{
																// For each listed name the whole array is scanned,
																// including entry i itself. If two entries share the
																// name, both values are appended in array order.
																for (int k = 0; k < Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length; k++)
																{
																	string partValue = "";
																	try
																	{
																		if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].name.ToString().Trim().ToLower() == joinNames[j].ToString().Trim().ToLower() && Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].value.ToString().Trim().ToLower() != "")
																		{
																			// Each joined part first gets its own entry's
																			// substring, prefix and suffix, before it is joined.
																			// For example, with entry a = "12" and entry b =
																			// "34", joinOther "a,b" gives "1234".
																			partValue = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].value.ToString().Trim();
																			string partStart = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].subStringStart.ToString();
																			string partLength = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].subStringEnd.ToString();
																			string partPrefix = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].appendFirst.ToString();
																			string partSuffix = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].appendLast.ToString();
																			int parsed = 0;
																			bool hasStart = false;
																			bool hasLength = false;
																			// Both settings must parse as integers for any cut
																			// to happen. subStringEnd is passed as the length
																			// argument of Substring, not as an end index. For
																			// example, "ABCDEFG" with start 2 and length 3
																			// becomes "CDE".
																			if (int.TryParse(partStart, out parsed))
																			{
																				hasStart = true;
																			}
																			if (int.TryParse(partLength, out parsed))
																			{
																				hasLength = true;
																			}
																			if (hasLength && hasStart)
																			{
																				try
																				{
																					// A start or length outside the string throws
																					// ArgumentOutOfRangeException. That is swallowed
																					// here, so the part keeps its full value instead of
																					// being cut.
																					partValue = partValue.Substring(global::System.Convert.ToInt32(partStart), global::System.Convert.ToInt32(partLength));
																				}
																				catch
																				{
																				}
																			}
																			// The prefix and suffix are added only when they
																			// contain something other than whitespace. The
																			// untrimmed text is added, so any spaces around it
																			// are kept.
																			if (partPrefix.ToString().Trim() != "")
																			{
																				partValue = partPrefix + partValue;
																			}
																			if (partSuffix.ToString().Trim() != "")
																			{
																				partValue += partSuffix;
																			}
																		}
																	}
																	catch
																	{
																	}
																	// Entries that do not match add an empty string, so
																	// only matching entries change the joined result.
																	joined += partValue;
																}
															}
															catch
															{
															}
															j++;
														}
														resolvedValue = joined;
													}
												}
												else
												{
													// Without joinOther the entry's own value is used
													// without trimming, unlike joined parts, which are
													// trimmed.
													resolvedValue = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].value.ToString();
												}
												// Entry i's own substring, prefix and suffix are
												// then applied to the result, even when that result
												// was joined. For example, joined "1234" with start
												// 1, length 2 and prefix "#" becomes "#23".
												int parsedNumber = 0;
												bool hasSubStart = false;
												bool hasSubLength = false;
												if (int.TryParse(subStart, out parsedNumber))
												{
													hasSubStart = true;
												}
												if (int.TryParse(subLength, out parsedNumber))
												{
													hasSubLength = true;
												}
												if (hasSubLength && hasSubStart)
												{
													try
													{
														resolvedValue = resolvedValue.Substring(global::System.Convert.ToInt32(subStart), global::System.Convert.ToInt32(subLength));
													}
													catch
													{
													}
												}
												if (prefix.ToString().Trim() != "")
												{
													resolvedValue = prefix + resolvedValue;
												}
												if (suffix.ToString().Trim() != "")
												{
													resolvedValue += suffix;
												}
												try
												{
													// If this replacement throws, a second attempt
													// replaces the name with an empty string. If the
													// name is not a valid regex pattern, that attempt
													// throws as well, the catch below swallows it, and
													// the command is left unchanged for this entry.
													command = global::System.Text.RegularExpressions.Regex.Replace(command, Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].name.ToString(), resolvedValue, global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
												}
												catch
												{
													command = global::System.Text.RegularExpressions.Regex.Replace(command, Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].name.ToString(), "", global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
												}
											}
											catch
											{
												try
												{
													command = global::System.Text.RegularExpressions.Regex.Replace(command, Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].name.ToString(), "", global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
												}
												catch
												{
												}
											}
										}
									}
								}
								catch
								{
								}
								// The grammerSplit fields follow the same rules as the grammer
								// fields above. They run afterwards, and joinOther names are
								// looked up only within grammerSplit's own array. A placeholder
								// already replaced by a grammer entry of the same name is no
								// longer present by the time this loop runs.
								try
								{
									if (Program.readPdfAndCheckGrammerPojo.grammerSplit != null)
									{
										if (Program.readPdfAndCheckGrammerPojo.grammerSplit.Status)
										{
											if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos != null)
											{
												if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length != 0)
												{
													int l = 0;
													// The steps match the grammer loop: join the listed
													// names, cut with start and length, add the prefix
													// and suffix, then replace the name
													// case-insensitively. On any failure the name is
													// removed from the command instead.
													while (l < Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length)
													{
														try
														{
															string resolvedValue = "";
															string joinOther = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[l].joinOther.ToString();
															string subStart = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[l].subStringStart.ToString();
															string subLength = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[l].subStringEnd.ToString();
															string prefix = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[l].appendFirst.ToString();
															string suffix = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[l].appendLast.ToString();
															if (joinOther.ToString().Trim() != "")
															{
																string[] joinNames = joinOther.Split(new char[]
																{
																	','
																});
																if (joinNames.Length != 0)
																{
																	string joined = "";
																	int m = 0;
																	while (m < joinNames.Length)
																	{
																		try
																		{
																			for (int n = 0; n < Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length; n++)
																			{
																				string partValue = "";
																				try
																				{
																					if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[n].name.ToString().Trim().ToLower() == joinNames[m].ToString().Trim().ToLower() && Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[n].value.ToString().Trim().ToLower() != "")
																					{
																						partValue = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[n].value.ToString().Trim();
																						string partStart = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[n].subStringStart.ToString();
																						string partLength = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[n].subStringEnd.ToString();
																						string partPrefix = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[n].appendFirst.ToString();
																						string partSuffix = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[n].appendLast.ToString();
																						int parsed = 0;
																						bool hasStart = false;
																						bool hasLength = false;
																						if (int.TryParse(partStart, out parsed))
																						{
																							hasStart = true;
																						}
																						if (int.TryParse(partLength, out parsed))
																						{
																							hasLength = true;
																						}
																						if (hasLength && hasStart)
																						{
																							try
																							{
																								partValue = partValue.Substring(global::System.Convert.ToInt32(partStart), global::System.Convert.ToInt32(partLength));
																							}
																							catch
																							{
																							}
																						}
																						if (partPrefix.ToString().Trim() != "")
																						{
																							partValue = partPrefix + partValue;
																						}
																						if (partSuffix.ToString().Trim() != "")
																						{
																							partValue += partSuffix;
																						}
																					}
																				}
																				catch
																				{
																				}
																				joined += partValue;
																			}
																		}
																		catch
																		{
																		}
																		m++;
																	}
																	resolvedValue = joined;
																}
															}
															else
															{
																resolvedValue = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[l].value.ToString();
															}
															int parsedNumber = 0;
															bool hasSubStart = false;
															bool hasSubLength = false;
															if (int.TryParse(subStart, out parsedNumber))
															{
																hasSubStart = true;
															}
															if (int.TryParse(subLength, out parsedNumber))
															{
																hasSubLength = true;
															}
															if (hasSubLength && hasSubStart)
															{
																try
																{
																	resolvedValue = resolvedValue.Substring(global::System.Convert.ToInt32(subStart), global::System.Convert.ToInt32(subLength));
																}
																catch
																{
																}
															}
															if (prefix.ToString().Trim() != "")
															{
																resolvedValue = prefix + resolvedValue;
															}
															if (suffix.ToString().Trim() != "")
															{
																resolvedValue += suffix;
															}
															try
															{
																command = global::System.Text.RegularExpressions.Regex.Replace(command, Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[l].name.ToString(), resolvedValue, global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
															}
															catch
															{
																command = global::System.Text.RegularExpressions.Regex.Replace(command, Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[l].name.ToString(), "", global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
															}
														}
														catch
														{
															try
															{
																command = global::System.Text.RegularExpressions.Regex.Replace(command, Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[l].name.ToString(), "", global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
															}
															catch
															{
															}
														}
														l++;
													}
												}
											}
										}
									}
								}
								catch
								{
								}
							}
						}
						catch
						{
							// An exception that escapes the inner handlers empties the command,
							// and this includes one thrown by read(filepathMain). Execution below
							// still runs, with an empty command.
							command = "";
						}
						string commandType = Program.commandtype;
						// The working directory passed to ExecuteCmd becomes empty when the
						// setting is null, blank or not an existing directory. Directory.Exists
						// also returns false for an empty string.
						string deviceDir = Program.deviceexepath;
						if (deviceDir == null)
						{
							deviceDir = "";
						}
						if (deviceDir.ToString().Trim() == "")
						{
							deviceDir = "";
						}
						if (!global::System.IO.Directory.Exists(deviceDir))
						{
							deviceDir = "";
						}
						// A missing or blank command type falls back to StringTable entry 23086.
						// Only an exact match, after trimming and lowercasing, with entry 9632
						// selects the asynchronous path.
						if (commandType == null)
						{
							commandType = StringTable.Get(23086);
						}
						if (commandType.ToString().Trim() == "")
						{
							commandType = StringTable.Get(23086);
						}
						if (commandType.ToString().Trim().ToLower() == StringTable.Get(9632))
						{
							try
							{
								// A start notification is shown before the command is launched.
								// Its failure is swallowed, so it cannot stop the command from
								// running.
								new InitNotification().Init(StringTable.Get(23098), StringTable.Get(11422), StringTable.Get(15128));
							}
							catch
							{
							}
							ExecuteCmd executeCmd = new ExecuteCmd();
							executeCmd.dir = deviceDir;
							// After ExecuteCommandAsync returns, the completion notification is
							// shown right away and the method returns. The return also stops the
							// synchronous block below from running a second time.
							executeCmd.ExecuteCommandAsync(command);
							try
							{
								new InitNotification().Init(StringTable.Get(23140), StringTable.Get(11422), StringTable.Get(15090));
								return;
							}
							catch
							{
								return;
							}
						}
						// Every command type other than the one matching entry 9632 lands here.
						// The same start and completion notifications surround a synchronous run.
						try
						{
							new InitNotification().Init(StringTable.Get(23098), StringTable.Get(11422), StringTable.Get(15128));
						}
						catch
						{
						}
						ExecuteCmd executeCmd2 = new ExecuteCmd();
						executeCmd2.dir = deviceDir;
						// The completion notification below is shown only after ExecuteCommandSync
						// returns. An exception thrown by this call is not caught locally and goes
						// to the outer handler.
						executeCmd2.ExecuteCommandSync(command);
						try
						{
							new InitNotification().Init(StringTable.Get(23140), StringTable.Get(11422), StringTable.Get(15090));
						}
						catch
						{
						}
					}
					else
					{
						// This shows the same notification as a missing template, because every
						// placeholder substitution left nothing to run.
						try
						{
							new InitNotification().Init(StringTable.Get(22912), StringTable.Get(18852), StringTable.Get(15128));
						}
						catch
						{
						}
					}
				}
			}
			catch (global::System.Exception ex)
			{
				try
				{
					// The user sees StringTable entry 23192 followed by the exception message. The
					// log file, when written, receives the full ex.ToString() text with its stack
					// trace.
					new InitNotification().Init(StringTable.Get(23192) + ex.Message, StringTable.Get(11964), StringTable.Get(15128));
				}
				catch
				{
				}
				try
				{
					// Logging happens only when printLog equals entry 204, compared
					// case-insensitively under the current culture. A failure to write is
					// swallowed, so the handler itself never throws.
					if (printLog.Equals(StringTable.Get(204), global::System.StringComparison.CurrentCultureIgnoreCase))
					{
						// The file name is the log folder, the current short date with '/' turned
						// into '-', and StringTable entry 216, which gives one file per day. For
						// example, a d/M/yyyy format becomes d-M-yyyy, while culture formats using
						// other separators keep them. Each entry is separated from the previous
						// one by a blank line and starts with the entry 18776 heading.
						global::System.IO.File.AppendAllText(logFolder + global::System.DateTime.Now.ToShortDateString().Replace("/", "-") + StringTable.Get(216), global::System.Environment.NewLine + global::System.Environment.NewLine + StringTable.Get(18776) + global::System.Environment.NewLine + ex.ToString());
					}
				}
				catch
				{
				}
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SendImageToDevice()
		{
			// BootstrapHelper.Warmup runs every time an instance is created, before Send can be
			// called on it.
			BootstrapHelper.Warmup();
		}
	}
}
