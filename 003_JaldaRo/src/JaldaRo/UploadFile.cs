using Newtonsoft.Json;
using RestSharp;
using System;
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace JaldaRo
{
	/// <summary>
	/// Uploads a file to the configured address and reports the outcome through pop-up notices.
	/// Every notice is wrapped in its own empty catch so that a failing notice never stops the
	/// upload or changes what is returned.
	/// </summary>
	public class UploadFile
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Upload(string filePath)
		{
            try
            {
                InitNotification initNotification = new InitNotification();
                initNotification.Init("Hit The Upload Function", "success", "right");
            }
            catch
            {
            }
            // A missing log setting counts as "true", so failures are logged unless logging is
            // switched off explicitly.
            string printlog = Program.printlog;
            if (printlog == null)
            {
                printlog = "true";
            }
            // The log folder falls back to the startup folder and always ends with a backslash,
            // because the dated file name is appended straight onto it.
            string text = Program.logfilepath;
            if (text == null)
            {
                text = Application.StartupPath + "\\";
            }
            if (text.ToString().Trim() == "")
            {
                text = Application.StartupPath + "\\";
            }
            if (text.ToString().Trim() == string.Empty)
            {
                text = Application.StartupPath + "\\";
            }
            if (text[text.Length - 1].ToString() != "\\")
            {
                text += "\\";
            }
            // The log folder and the log flag are resolved before this try, because the outer
            // catch needs both to write the exception.
            try
            {
                string text2 = Program.uploadfileurl;
                string text3 = Program.uploadfileurlmethod;
                // Timeout is in seconds. A missing or non-numeric setting gives 120, which becomes
                // 120000 ms on the client.
                int num = 120;
                try
                {
                    num = Convert.ToInt32(Program.uploadfileurltimeout);
                }
                catch
                {
                    num = 120;
                }
                if (text2 == null)
                {
                    try
                    {
                        InitNotification initNotification2 = new InitNotification();
                        initNotification2.Init("Upload File Url is missing.", "info", "right");
                    }
                    catch
                    {
                    }
                    return "";
                }
                if (text2.ToString().Trim() == "")
                {
                    try
                    {
                        InitNotification initNotification3 = new InitNotification();
                        initNotification3.Init("Upload File Url is missing.", "info", "right");
                    }
                    catch
                    {
                    }
                    return "";
                }
                if (text3 == null)
                {
                    try
                    {
                        InitNotification initNotification4 = new InitNotification();
                        initNotification4.Init("Upload File Url Method is missing.", "info", "right");
                    }
                    catch
                    {
                    }
                    return "";
                }
                if (text3.ToString().Trim() == "")
                {
                    try
                    {
                        InitNotification initNotification5 = new InitNotification();
                        initNotification5.Init("Upload File Url Method is missing.", "info", "right");
                    }
                    catch
                    {
                    }
                    return "";
                }
                // GET is rejected by name. Any other value except post and post_file is rejected
                // further down with the same message.
                if (text3.ToString().Trim().ToLower() == "get")
                {
                    try
                    {
                        InitNotification initNotification6 = new InitNotification();
                        initNotification6.Init("Upload File only Post or Post_File Method is allowed.", "info", "right");
                    }
                    catch
                    {
                    }
                    return "";
                }
                if (text3.ToString().Trim().ToLower() == "post_file" || text3.ToString().Trim().ToLower() == "post")
                {
                    IRestResponse restResponse = null;
                    string text4;
                    if (text3.ToString().Trim().ToLower() == "post_file")
                    {
                    RestClient restClient = new RestClient(text2);
                    restClient.Timeout = num * 1000;
                    RestRequest restRequest = new RestRequest(Method.POST);
                    // The form field name "file" is fixed, and the file is read from filePath when
                    // the request is executed.
                    restRequest.AddFile("file", filePath);
                    restResponse = restClient.Execute(restRequest);
                    text4 = restResponse.Content;
                    }
                    else
                    {
                        // Post sends the file as a multipart form; its failures are logged there
                        // and answer "".
                        text4 = UploadFilesToRemoteUrl(num * 1000, text2, filePath, printlog, text);
                    }
                    string text5 = "";
                    string text6 = "";
                    // ErrorMessage and ErrorException can be null, so each one is read in its own
                    // try. When there is no transport error, the success notice shows the raw
                    // response body.
                    string text7 = "";
                    try
                    {
                        text6 = restResponse.ErrorMessage.ToString();
                    }
                    catch
                    {
                        text6 = "";
                    }
                    try
                    {
                        text7 = restResponse.ErrorException.ToString();
                    }
                    catch
                    {
                        text7 = "";
                    }
                    try
                    {
                        // This concatenation does not throw on a null ErrorMessage, so text5 ends
                        // up empty only when both error parts are empty.
                        text5 = restResponse.ErrorMessage + text7;
                    }
                    catch
                    {
                    }
                    if (text5.ToString().Trim() != "")
                    {
                        try
                        {
                            InitNotification initNotification7 = new InitNotification();
                            initNotification7.Init(text5, "danger", "right");
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            InitNotification initNotification8 = new InitNotification();
                            initNotification8.Init(text4, "success", "right");
                        }
                        catch
                        {
                        }
                    }
                    try
                    {
                        // Line breaks and tabs are removed from the body before it is parsed as
                        // JSON.
                        text4 = Regex.Replace(text4, "\\n|\\t|\\r", "", RegexOptions.IgnoreCase);
                        FileInfo1 fileInfo = JsonConvert.DeserializeObject<FileInfo1>(text4);
                        // Only a Msg of "success" with at least one Url returns a link, and that
                        // link is the UrlNormal of the first entry. If that entry throws, the
                        // result is an empty string.
                        if (fileInfo.Msg.ToString().Trim().ToLower() == "success")
                        {
                            if (fileInfo.Urls.Length != 0)
                            {
                                string result = "";
                                try
                                {
                                    result = fileInfo.Urls[0].UrlNormal.ToString();
                                }
                                catch
                                {
                                    result = "";
                                }
                                return result;
                            }
                        }
                    }
                    catch
                    {
                        // Any parse or null failure, such as a non-JSON error page or a missing
                        // Msg or Urls, goes on to the failure notice below and returns no link.
                    }
                    // Reached when the answer did not parse or held no success or no Url. The
                    // notice after this block then fires a second time before the empty return.
                    try
                    {
                        InitNotification initNotification9 = new InitNotification();
                        initNotification9.Init("Upload failed invalid respose.", "danger", "right");
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        InitNotification initNotification10 = new InitNotification();
                        initNotification10.Init("Upload File only Post or Post_File Method is allowed.", "info", "right");
                    }
                    catch
                    {
                    }
                    return "";
                }
                try
                {
                    InitNotification initNotification11 = new InitNotification();
                    initNotification11.Init("Upload failed invalid respose.", "danger", "right");
                }
                catch
                {
                }
                return "";
            }
            catch (Exception value)
            {
                try
                {
                    InitNotification initNotification12 = new InitNotification();
                    initNotification12.Init("Upload failed Exception: " + value.Message, "danger", "right");
                }
                catch
                {
                }
                try
                {
                    if (printlog.Equals("true", StringComparison.CurrentCultureIgnoreCase))
                    {
                        File.AppendAllText(text + DateTime.Now.ToShortDateString().Replace("/", "-") + ".txt", Environment.NewLine + Environment.NewLine + "Upload Exception:" + Environment.NewLine + value.ToString());
                    }
                }
                catch
                {
                }
                return "";
            }
		}

		/// <summary>
		/// Builds a multipart/form-data body in memory and posts it. Timeout is passed straight to
		/// HttpWebRequest, so it is in milliseconds. Any failure returns an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string UploadFilesToRemoteUrl(int timeout, string url, string files, string allowPrintLog, string logPath, NameValueCollection formFields = null)
		{
			try
			{
				// The boundary is made from the current tick count in hex, so it varies from call
				// to call.
				string text = "---------------------------" + DateTime.Now.Ticks.ToString("x");
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
				httpWebRequest.ContentType = "multipart/form-data; boundary=" + text;
				httpWebRequest.Method = "POST";
				httpWebRequest.KeepAlive = true;
				httpWebRequest.Timeout = timeout;
				Stream stream = new MemoryStream();
				byte[] bytes = Encoding.ASCII.GetBytes("--" + text + "\r\n");
				byte[] bytes2 = Encoding.ASCII.GetBytes("\r\n--" + text + "--\r\n");
				string format = "--" + text + "\r\nContent-Disposition: form-data; name=\"{0}\";\r\n\r\n{1}\r\n";
				// Each extra form field is written as its own part with its own leading boundary,
				// ahead of the file part.
				if (formFields != null)
				{
					foreach (string text2 in formFields.Keys)
					{
						string s = string.Format(format, text2, formFields[text2]);
						byte[] bytes3 = Encoding.UTF8.GetBytes(s);
						stream.Write(bytes3, 0, bytes3.Length);
					}
				}
				string format2 = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: application/octet-stream\r\n\r\n";
				// The file part's boundary is written here because the header format below does
				// not include one.
				stream.Write(bytes, 0, bytes.Length);
				// The filename header carries the full path passed in, not only the file name.
				string s2 = string.Format(format2, "file", files);
				byte[] bytes4 = Encoding.UTF8.GetBytes(s2);
				stream.Write(bytes4, 0, bytes4.Length);
				using (FileStream fileStream = new FileStream(files, FileMode.Open, FileAccess.Read))
				{
					byte[] array = new byte[1024];
					int count;
					while ((count = fileStream.Read(array, 0, array.Length)) != 0)
					{
						stream.Write(array, 0, count);
					}
				}
				// The closing boundary with a trailing "--" ends the body. ContentLength must be
				// set after it is written so the declared length covers the whole buffer.
				stream.Write(bytes2, 0, bytes2.Length);
				httpWebRequest.ContentLength = stream.Length;
				using (Stream stream2 = httpWebRequest.GetRequestStream())
				{
					// The buffer is rewound before copying, otherwise the read would start at the
					// end and return nothing.
					stream.Position = 0L;
					byte[] array2 = new byte[stream.Length];
					stream.Read(array2, 0, array2.Length);
					stream.Close();
					stream2.Write(array2, 0, array2.Length);
				}
				using (WebResponse webResponse = httpWebRequest.GetResponse())
				{
					Stream responseStream = webResponse.GetResponseStream();
					StreamReader streamReader = new StreamReader(responseStream);
					return streamReader.ReadToEnd();
				}
			}
			catch (Exception value)
			{
				try
				{
					// The log file path is built by plain concatenation, so logPath must already
					// end with a separator.
					if (allowPrintLog.Equals("true", StringComparison.CurrentCultureIgnoreCase))
					{
						File.AppendAllText(logPath + DateTime.Now.ToShortDateString().Replace("/", "-") + ".txt", Environment.NewLine + Environment.NewLine + "Upload Exception:" + Environment.NewLine + value.ToString());
					}
				}
				catch
				{
				}
				return "";
			}
		}
	}
}
