/*
 * Decides whether and how to show a toast for a message raised somewhere in the program, then
 * shows it either in-process or by launching a command. Show reads shared settings from static
 * Program fields on every call. It builds an optional Font from a name, a size and three style
 * flags, and parses four colour numbers and a display interval, each with a fixed fallback. It
 * then checks the caller's source name against that source's own setting to decide visibility,
 * maps the type text to a Form_Alert.enmType and hands everything to Alert. Alert either opens a
 * Form_Alert directly or encodes all values into one command line run through ExecuteCmd,
 * depending on the send method.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;
namespace JaldaRo;

/// <summary>
/// Holds no state of its own. Every value Show uses comes from static Program fields read at call
/// time, so a setting changed between calls takes effect on the next Show.
/// </summary>
public class ToastNotification
{
	/// <summary>
	/// Raises one toast. msg is the text, and type picks the Success, Error, Warning or Info kind
	/// by matching string table entries. from names the raising source and decides visibility, and
	/// sendMethod is passed through to Alert to choose how the toast is shown. The whole body sits
	/// inside a catch that discards every exception, so any failure, such as a null argument, means
	/// no toast and no error reported to the caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Show(string msg, string type, string from, string sendMethod)
	{
		try
		{
			// Stays null unless a font can actually be built. A null font is a normal outcome and
			// sends Alert down its branch that appends no font values.
			Font font = null;
			// A null or whitespace-only name is normalised to empty, and an empty name skips font
			// building entirely. Size and style settings are therefore ignored whenever no font
			// name is set.
			string fontnamevalue = Program.fontnametxt;
			if (fontnamevalue == null)
			{
				fontnamevalue = "";
			}
			// A whitespace-only name such as "   " is cleared here, so the test that follows sees
			// an empty name and leaves font null.
			if (fontnamevalue.ToString().Trim() == "")
			{
				fontnamevalue = "";
			}
			if (fontnamevalue.ToString().Trim() == "")
			{
				font = null;
			}
			else
			{
				try
				{
					// The size setting is read only when a font name is present. A null or blank
					// size is replaced by string table entry 49436 before parsing.
					string fontsizevalue = Program.fontsizetxt;
					if (fontsizevalue == null)
					{
						fontsizevalue = Resources2.StringTable.ValueOf(49436);
					}
					if (fontsizevalue.ToString().Trim() == "")
					{
						fontsizevalue = Resources2.StringTable.ValueOf(49436);
					}
					// 9 is the fallback used when parsing throws. float.Parse uses the current
					// culture, so a text written with a dot decimal separator may not parse as
					// expected on systems that use a comma.
					float fontsizefloat = 9f;
					try
					{
						// For example, "12" gives 12f, while "big" throws FormatException and the
						// catch below sets 9f.
						fontsizefloat = float.Parse(fontsizevalue);
					}
					catch
					{
						fontsizefloat = 9f;
					}
					// Constructing a FontFamily throws ArgumentException when no installed family
					// has this name. That exception lands in the outer catch and leaves font null,
					// so an unknown font name silently means no custom font.
					FontFamily ff = new FontFamily(fontnamevalue);
					// Each of the three style flags is on only when its trimmed, lower-cased
					// setting equals string table entry 204. The entry itself is compared as
					// stored, without trimming or lower-casing. Null, blank or any other text
					// leaves the flag off, and the equality test alone decides the final value.
					string Bold = Program.bold;
					bool BoldBool = false;
					if (Bold == null)
					{
						Bold = "";
					}
					if (Bold.ToString().Trim() == "")
					{
						BoldBool = false;
					}
					if (Bold.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						BoldBool = true;
					}
					else
					{
						BoldBool = false;
					}
					// Italic is derived by exactly the same rule as bold, from its own Program
					// field.
					string Italic = Program.italic;
					bool ItalicBool = false;
					if (Italic == null)
					{
						Italic = "";
					}
					if (Italic.ToString().Trim() == "")
					{
						ItalicBool = false;
					}
					if (Italic.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						ItalicBool = true;
					}
					else
					{
						ItalicBool = false;
					}
					// Underline is derived by the same rule again, so all three flags share the
					// single entry 204 as their "on" value.
					string Underline = Program.underline;
					bool UnderlineBool = false;
					if (Underline == null)
					{
						Underline = "";
					}
					if (Underline.ToString().Trim() == "")
					{
						UnderlineBool = false;
					}
					if (Underline.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						UnderlineBool = true;
					}
					else
					{
						UnderlineBool = false;
					}
					// The branches cover all eight combinations of the three flags and OR together
					// the matching FontStyle values. For example, bold on, underline off and
					// italic on gives Bold | Italic. A parsed size of zero or below makes the Font
					// constructor throw, which also ends in a null font.
					if ((BoldBool == true) && (UnderlineBool == true) && (ItalicBool == true))
					{
						font = new Font(ff, (float)fontsizefloat, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
					}
					else if ((BoldBool == true) && (UnderlineBool == false) && (ItalicBool == true))
					{
						font = new Font(ff, (float)fontsizefloat, FontStyle.Bold | FontStyle.Italic);
					}
					else if ((BoldBool == true) && (UnderlineBool == true) && (ItalicBool == false))
					{
						font = new Font(ff, (float)fontsizefloat, FontStyle.Bold | FontStyle.Underline);
					}
					else if ((BoldBool == true) && (UnderlineBool == false) && (ItalicBool == false))
					{
						font = new Font(ff, (float)fontsizefloat, FontStyle.Bold);
					}
					else if ((BoldBool == false) && (UnderlineBool == true) && (ItalicBool == true))
					{
						font = new Font(ff, (float)fontsizefloat, FontStyle.Italic | FontStyle.Underline);
					}
					else if ((BoldBool == false) && (UnderlineBool == false) && (ItalicBool == true))
					{
						font = new Font(ff, (float)fontsizefloat, FontStyle.Italic);
					}
					else if ((BoldBool == false) && (UnderlineBool == true) && (ItalicBool == false))
					{
						font = new Font(ff, (float)fontsizefloat, FontStyle.Underline);
					}
					else if ((BoldBool == false) && (UnderlineBool == false) && (ItalicBool == false))
					{
						font = new Font(ff, (float)fontsizefloat);
					}
					else
					{
						font = new Font(ff, (float)fontsizefloat);
					}
				}
				catch
				{
					// Any failure while building the font, including a bad family name or an
					// invalid size, falls back to no custom font instead of abandoning the toast.
					font = null;
				}
			}
			// Each colour is parsed with Convert.ToInt32. Non-numeric or out-of-range text throws
			// and gives -1, while a null setting does not throw and gives 0. Null and unparsable
			// settings therefore end up as different values.
			string successcolortxt = Program.successcolortxt;
			int successcolor = -1;
			try
			{
				// For example, "255" gives 255, "red" throws FormatException and gives -1, and
				// "99999999999" overflows Int32 and also gives -1.
				successcolor = Convert.ToInt32(successcolortxt);
			}
			catch
			{
				successcolor = -1;
			}
			// The interval falls back to 5 only when parsing throws. A null setting converts to 0
			// without throwing. The number goes to Alert as is, with no range check.
			string intervaltxt = Program.notificationinterval;
			int interval = 5;
			try
			{
				// For example, "10" gives 10, "ten" gives 5, and a null setting gives 0.
				interval = Convert.ToInt32(intervaltxt);
			}
			catch
			{
				interval = 5;
			}
			// The fail, info and warning colours follow the same parse-and-fallback pattern as the
			// success colour. Each is independent, so one bad value does not disturb the others.
			string failcolortxt = Program.failcolortxt;
			int failcolor = -1;
			try
			{
				failcolor = Convert.ToInt32(failcolortxt);
			}
			catch
			{
				failcolor = -1;
			}
			string infocolortxt = Program.infocolortxt;
			int infocolor = -1;
			try
			{
				infocolor = Convert.ToInt32(infocolortxt);
			}
			catch
			{
				infocolor = -1;
			}
			string warncolortxt = Program.warncolortxt;
			int warncolor = -1;
			try
			{
				warncolor = Convert.ToInt32(warncolortxt);
			}
			catch
			{
				warncolor = -1;
			}
			// Visibility starts off. It is switched on only by the branch whose table entry
			// matches the trimmed, lower-cased from value, and then only if that source's own
			// Program setting equals entry 204. Both sides of the source match are trimmed and
			// lower-cased, so the match ignores case and surrounding spaces. A from value that
			// matches none of the entries stays hidden.
			bool visibleflag = false;
			try
			{
				// A null from throws here and is caught below as hidden. It then throws again at
				// the always-visible check after this block, and the outer catch swallows that, so
				// a null source shows nothing.
				if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(13782).ToString().ToLower().Trim())
				{
					// A null Program setting throws on ToString and is caught as hidden. An unset
					// setting therefore hides its source's toasts just as a non-matching value
					// does.
					if (Program.pdftoimageformat.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(13844).ToString().ToLower().Trim())
				{
					if (Program.pdffilepath.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(13904).ToString().ToLower().Trim())
				{
					if (Program.pdftoimagepath.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(13936).ToString().ToLower().Trim())
				{
					if (Program.margeimagepath.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(13968).ToString().ToLower().Trim())
				{
					if (Program.logfilepath.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(13994).ToString().ToLower().Trim())
				{
					if (Program.printlog.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14014).ToString().ToLower().Trim())
				{
					if (Program.mobileparameter.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14048).ToString().ToLower().Trim())
				{
					if (Program.endindexmobparameter.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14092).ToString().ToLower().Trim())
				{
					if (Program.splitindex.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14116).ToString().ToLower().Trim())
				{
					if (Program.whatsappapi.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14142).ToString().ToLower().Trim())
				{
					if (Program.sendmsgmethod.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14172).ToString().ToLower().Trim())
				{
					if (Program.openmobdialog.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14202).ToString().ToLower().Trim())
				{
					if (Program.enablewhatsapp.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14234).ToString().ToLower().Trim())
				{
					if (Program.showmsgboxtype.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14266).ToString().ToLower().Trim())
				{
					if (Program.opentimeformsgbox.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14304).ToString().ToLower().Trim())
				{
					if (Program.closeproccessaftersecond.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14356).ToString().ToLower().Trim())
				{
					if (Program.uploadfile.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14380).ToString().ToLower().Trim())
				{
					if (Program.uploadfileurl.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14410).ToString().ToLower().Trim())
				{
					if (Program.uploadfileurlmethod.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14452).ToString().ToLower().Trim())
				{
					if (Program.uploadfileurltimeout.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14496).ToString().ToLower().Trim())
				{
					if (Program.closeafterprocessstart.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14544).ToString().ToLower().Trim())
				{
					if (Program.qrpath.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14560).ToString().ToLower().Trim())
				{
					if (Program.bmppath.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14578).ToString().ToLower().Trim())
				{
					if (Program.commandtype.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14604).ToString().ToLower().Trim())
				{
					if (Program.qrwidth.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14622).ToString().ToLower().Trim())
				{
					if (Program.qrheigth.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14642).ToString().ToLower().Trim())
				{
					if (Program.bmpwidth.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14662).ToString().ToLower().Trim())
				{
					if (Program.bmpheigth.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14684).ToString().ToLower().Trim())
				{
					if (Program.deviceexepath.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14714).ToString().ToLower().Trim())
				{
					if (Program.commandtext.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(16376).ToString().ToLower().Trim())
				{
					if (Program.showmoblist.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14740).ToString().ToLower().Trim())
				{
					if (Program.findgrammer.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14766).ToString().ToLower().Trim())
				{
					if (Program.whatsappmsg.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14792).ToString().ToLower().Trim())
				{
					if (Program.sendenter.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14814).ToString().ToLower().Trim())
				{
					if (Program.displayqrtype.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14844).ToString().ToLower().Trim())
				{
					if (Program.qrmargin.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14864).ToString().ToLower().Trim())
				{
					if (Program.bmpmargin.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14886).ToString().ToLower().Trim())
				{
					if (Program.countrycode.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14912).ToString().ToLower().Trim())
				{
					if (Program.enabledisplayqr.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14946).ToString().ToLower().Trim())
				{
					if (Program.enablechainprinter.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(14986).ToString().ToLower().Trim())
				{
					if (Program.defaultchainprinter.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15028).ToString().ToLower().Trim())
				{
					if (Program.dialogchainprinter.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15068).ToString().ToLower().Trim())
				{
					if (Program.papersize.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15090).ToString().ToLower().Trim())
				{
					if (Program.devicecommanddone.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15128).ToString().ToLower().Trim())
				{
					if (Program.devicecommandsend.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(12126).ToString().ToLower().Trim())
				{
					if (Program.chainprintingdone.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(12044).ToString().ToLower().Trim())
				{
					if (Program.chainprintingstart.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(16350).ToString().ToLower().Trim())
				{
					if (Program.showpdftext.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15166).ToString().ToLower().Trim())
				{
					if (Program.uploadfileresponse.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15206).ToString().ToLower().Trim())
				{
					if (Program.uploadfiledone.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(16530).ToString().ToLower().Trim())
				{
					if (Program.showwhatsappcloud.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15238).ToString().ToLower().Trim())
				{
					if (Program.uploadfilestart.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(11708).ToString().ToLower().Trim())
				{
					if (Program.margeimagecreationdone.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(11602).ToString().ToLower().Trim())
				{
					if (Program.margeimagecreationstart.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15272).ToString().ToLower().Trim())
				{
					if (Program.imagecreationdone.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(11440).ToString().ToLower().Trim())
				{
					if (Program.imagecreationstart.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(12684).ToString().ToLower().Trim())
				{
					if (Program.whatsappsenddone.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15310).ToString().ToLower().Trim())
				{
					if (Program.whatsappsendenter.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15348).ToString().ToLower().Trim())
				{
					if (Program.whatsappsendstart.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15386).ToString().ToLower().Trim())
				{
					if (Program.whatsappgrammermob.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15426).ToString().ToLower().Trim())
				{
					if (Program.whatsappgrammermatch.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(12828).ToString().ToLower().Trim())
				{
					if (Program.whatsappprocessstart.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(12260).ToString().ToLower().Trim())
				{
					if (Program.pdfcreationdone.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15470).ToString().ToLower().Trim())
				{
					// From here on, the same colour, style, font and interval fields that Show
					// parses above also serve as on/off settings for their own source names, each
					// compared with entry 204.
					if (Program.warncolortxt.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15498).ToString().ToLower().Trim())
				{
					if (Program.infocolortxt.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15526).ToString().ToLower().Trim())
				{
					if (Program.failcolortxt.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15554).ToString().ToLower().Trim())
				{
					if (Program.successcolortxt.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15588).ToString().ToLower().Trim())
				{
					if (Program.underline.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15610).ToString().ToLower().Trim())
				{
					if (Program.italic.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15626).ToString().ToLower().Trim())
				{
					if (Program.bold.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15638).ToString().ToLower().Trim())
				{
					if (Program.fontsizetxt.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15664).ToString().ToLower().Trim())
				{
					if (Program.fontnametxt.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15690).ToString().ToLower().Trim())
				{
					if (Program.notificationinterval.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15734).ToString().ToLower().Trim())
				{
					if (Program.notisendtype.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(13074).ToString().ToLower().Trim())
				{
					if (Program.allprocessdone.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15762).ToString().ToLower().Trim())
				{
					if (Program.sendwhatsapplinkchk.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15804).ToString().ToLower().Trim())
				{
					if (Program.sendwhatsapprulnotxt.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15848).ToString().ToLower().Trim())
				{
					if (Program.enableemailchk.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15880).ToString().ToLower().Trim())
				{
					if (Program.emailprocessstart.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15918).ToString().ToLower().Trim())
				{
					if (Program.emailprocessdone.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(15954).ToString().ToLower().Trim())
				{
					// This source and the next two are all gated by the same advancgrammerchk
					// setting, so that one setting shows or hides all three together.
					if (Program.advancgrammerchk.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(16062).ToString().ToLower().Trim())
				{
					if (Program.advancgrammerchk.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
				else if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(16112).ToString().ToLower().Trim())
				{
					if (Program.advancgrammerchk.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(204))
					{
						visibleflag = true;
					}
				}
			}
			catch
			{
				// Any exception in the chain, whether from a null from or a null setting, counts
				// as not visible.
				visibleflag = false;
			}
			// This one source is treated as visible whatever its setting says, overriding a false
			// result from the chain. It runs after the catch, so it still applies when the chain
			// threw because of a null setting.
			if (from.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(18452).ToString().ToLower().Trim())
			{
				visibleflag = true;
			}
			// A hidden toast blanks type instead of returning early. The type checks below then
			// compare an empty value instead of the caller's type.
			if (!visibleflag)
			{
				type = "";
			}
			// Type matching trims but does not lower-case, unlike the source match, so the type
			// text must match the table entry's case exactly. Checks run in order and the first
			// match returns, so a type matching none of the four shows nothing. A null type that
			// got past the visibility step throws here and is swallowed by the outer catch.
			if (type.ToString().Trim() == Resources2.StringTable.ValueOf(11422))
			{
				// All four colours are passed whatever the type, together with the font, which may
				// be null, and the interval. The choice of which colour applies is left to the
				// receiving side.
				Alert(msg, Form_Alert.enmType.Success, font, successcolor, failcolor, infocolor, warncolor, interval, sendMethod);
				return;
			}
			if (type.ToString().Trim() == Resources2.StringTable.ValueOf(11964))
			{
				Alert(msg, Form_Alert.enmType.Error, font, successcolor, failcolor, infocolor, warncolor, interval, sendMethod);
				return;
			}
			if (type.ToString().Trim() == Resources2.StringTable.ValueOf(49442))
			{
				Alert(msg, Form_Alert.enmType.Warning, font, successcolor, failcolor, infocolor, warncolor, interval, sendMethod);
				return;
			}
			if (type.ToString().Trim() == Resources2.StringTable.ValueOf(18852))
			{
				// Info is the last check, and the method simply ends after it, with the same
				// effect as the early returns above.
				Alert(msg, Form_Alert.enmType.Info, font, successcolor, failcolor, infocolor, warncolor, interval, sendMethod);
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Shows one toast, either in-process or through an external command, chosen by comparing the
	/// trimmed sendMethod with string table entry 9646. Alert catches nothing itself. A null
	/// sendMethod throws NullReferenceException, which Show swallows but a direct caller would see.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Alert(string msg, Form_Alert.enmType type, Font font, int successColor, int failColor, int infoColor, int warnColor, int interval, string sendMethod)
	{
		if (sendMethod.ToString().Trim() == Resources2.StringTable.ValueOf(9646))
		{
			// The command path is taken only for the matching send method. ExecuteCmd is given the
			// application's startup folder in its dir field before the command text is built.
			ExecuteCmd exec = new ExecuteCmd();
			exec.dir = Application.StartupPath;
			// The argument text is assembled in a fixed order. First comes the message between two
			// copies of entry 18902, then a token for the type, then five numeric values, and,
			// only when there is a font, five font values. Every value after the type token is
			// prefixed by entry 4956. Nothing labels the values, so position alone tells them
			// apart, and the order has to stay as it is.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(Resources2.StringTable.ValueOf(18902));
			// URL-encoding turns spaces and other special characters into safe forms, so "Done ok"
			// becomes "Done+ok". Spaces and symbols in the message then cannot split or end it
			// inside the command text.
			sb.Append(HttpUtility.UrlEncode(msg));
			sb.Append(Resources2.StringTable.ValueOf(18902));
			// Without a font, the type token comes from entries 49472, 49480, 49506 or 49514, and
			// no font values are added. With a font, the second set of entries, 49522 to 49552,
			// supplies the token instead.
			if (font == null)
			{
				// The enum name from type.ToString(), trimmed and lower-cased, is compared with
				// lower-cased table entries. Each of the four branches yields its own token.
				if (type.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(49454).ToString().Trim().ToLower())
				{
					sb.Append(Resources2.StringTable.ValueOf(49472));
				}
				else if (type.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(2188).ToString().Trim().ToLower())
				{
					sb.Append(Resources2.StringTable.ValueOf(49480));
				}
				else if (type.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(49488).ToString().Trim().ToLower())
				{
					sb.Append(Resources2.StringTable.ValueOf(49506));
				}
				else if (type.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(42).ToString().Trim().ToLower())
				{
					sb.Append(Resources2.StringTable.ValueOf(49514));
				}
				else
				{
					// The fallback repeats the first case's token, so any enum value without its
					// own branch is still sent rather than failing.
					sb.Append(Resources2.StringTable.ValueOf(49472));
				}
				// The five numbers are appended in the order success, fail, info, warn, interval,
				// using plain int formatting. A -1 fallback or a 0 from a null setting passes
				// through exactly as written.
				sb.Append(Resources2.StringTable.ValueOf(4956) + successColor);
				sb.Append(Resources2.StringTable.ValueOf(4956) + failColor);
				sb.Append(Resources2.StringTable.ValueOf(4956) + infoColor);
				sb.Append(Resources2.StringTable.ValueOf(4956) + warnColor);
				sb.Append(Resources2.StringTable.ValueOf(4956) + interval);
			}
			else
			{
				// This uses the same type comparison as the no-font branch, with a second set of
				// table entries providing the token.
				if (type.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(49454).ToString().Trim().ToLower())
				{
					sb.Append(Resources2.StringTable.ValueOf(49522));
				}
				else if (type.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(2188).ToString().Trim().ToLower())
				{
					sb.Append(Resources2.StringTable.ValueOf(49532));
				}
				else if (type.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(49488).ToString().Trim().ToLower())
				{
					sb.Append(Resources2.StringTable.ValueOf(49542));
				}
				else if (type.ToString().Trim().ToLower() == Resources2.StringTable.ValueOf(42).ToString().Trim().ToLower())
				{
					sb.Append(Resources2.StringTable.ValueOf(49552));
				}
				else
				{
					// Unmatched types fall back to the first font-branch token, mirroring the
					// no-font fallback.
					sb.Append(Resources2.StringTable.ValueOf(49522));
				}
				sb.Append(Resources2.StringTable.ValueOf(4956) + successColor);
				sb.Append(Resources2.StringTable.ValueOf(4956) + failColor);
				sb.Append(Resources2.StringTable.ValueOf(4956) + infoColor);
				sb.Append(Resources2.StringTable.ValueOf(4956) + warnColor);
				sb.Append(Resources2.StringTable.ValueOf(4956) + interval);
				// The family name is appended as is, without the URL-encoding applied to the
				// message.
				sb.Append(Resources2.StringTable.ValueOf(4956) + font.Name);
				// Size is a float formatted with the current culture, so 10.5 may appear as
				// "10,5". The three style flags follow as bool text, True or False, in the order
				// bold, italic, underline.
				sb.Append(Resources2.StringTable.ValueOf(4956) + font.Size);
				sb.Append(Resources2.StringTable.ValueOf(4956) + font.Bold.ToString());
				sb.Append(Resources2.StringTable.ValueOf(4956) + font.Italic.ToString());
				sb.Append(Resources2.StringTable.ValueOf(4956) + font.Underline.ToString());
			}
			// The finished arguments are appended to entry 49562 and passed to
			// ExecuteCommandAsync. Alert does nothing with any result of that call.
			exec.ExecuteCommandAsync(Resources2.StringTable.ValueOf(49562) + sb.ToString() + "");
		}
		else
		{
			// Otherwise, a new Form_Alert is created for each call and given every value directly,
			// including a possibly null font. No command text is built on this path.
			Form_Alert frm = new Form_Alert();
			frm.showAlert(msg, type, font, successColor, failColor, infoColor, warnColor, interval);
		}
	}
}
