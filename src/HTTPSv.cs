/*
 * Answers one HTTP request per accepted TcpClient on a background thread. It reads the request,
 * takes the path from the GET line, and then either renders the preview page or returns a file
 * from the configured folder. The root path "/" gets the HTMLHead settings template, filled with
 * the shared static ArtData text and the stylesheet address, and encoded in the charset that
 * ArtData names. Any other path is mapped onto CurDir, must resolve inside it and must exist. The
 * ChkIP setting may then swap the body for a 403, after which the header and body are written and
 * the connection is closed.
 */
using Microsoft.VisualBasic;
using System;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using System.Text.RegularExpressions;
using System.Security.AccessControl;
using Microsoft.Win32;

namespace StyleSheetPreview
{
    public class HTTPSv
    {
        public HTTPSv(TcpClient CliPos)
        {
            // Client must be assigned before the thread starts, because HTTPSend reads it at once;
            // the constructor returns without waiting for the request to finish.
            Client = CliPos;
            System.Threading.Thread th1 = new System.Threading.Thread(HTTPSend);
            th1.Start();

        }
        public string SendData;
        public string ResHead;
        public string IndexStr;
        /// <summary>
        /// Static, so every request thread renders the same text, whatever was last stored here.
        /// </summary>
        public static string ArtData;
        private TcpClient Client;
        public void HTTPSend()
        {
            byte[] vSendBytes;
            string vResponse;
            string vContentType;

            try
            {
                // Only this single Read of up to 1025 bytes is parsed, so the request line has to
                // arrive within it; the bytes are decoded with the same code page the SHIFT_JIS
                // branch uses.
                byte[] vResBytes = new byte[1025];
                int intRecByte = Client.GetStream().Read(vResBytes, 0, vResBytes.Length);
                ResHead = Encoding.GetEncoding(932).GetString(vResBytes, 0, intRecByte);
            }
            catch (IOException)
            {
                Client.Close();
                return;
            }

            // For "GET /main.css HTTP/1.1" the group captures " /main.css ", which the Trim turns
            // into "/main.css"; with no match it is empty.
            var cSpRegex = new Regex("^GET(?<url>.*?)HTTP");
            var vmatch = cSpRegex.Match(ResHead);
            string sUrl = vmatch.Groups["url"].Value.Trim();

            vResponse = "200 OK";

            if (ResHead.Length == 0)
            {
                Client.Close();
                return;
            }

            if (string.CompareOrdinal(sUrl, "/") != 0)
            {
                // Slashes become backslashes first and percent escapes are decoded afterwards, so
                // "/img/a%20b.png" yields CurDir + "\img\a b.png".
                string vPos = My.MySettingsProperty.Settings.CurDir + sUrl.Replace('/', '\\');
                vPos = Uri.UnescapeDataString(vPos);
                if (IsUnderBaseFolder(vPos) && System.IO.File.Exists(vPos))
                {
                    vContentType = "application/octet-stream";
                    // Looks up the extension key, for example ".css", under HKEY_CLASSES_ROOT; a
                    // missing key or a missing "Content Type" value leaves
                    // application/octet-stream.
                    using (RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(Path.GetExtension(vPos)))
                    {
                        if (regKey != null)
                        {
                            object temptype = regKey.GetValue("Content Type");
                            if (temptype != null)
                                vContentType = (string)temptype;
                        }
                    }

                    char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
                    string strTempFileName = Path.GetFileName(vPos);

                    // A name holding invalid file-name characters gets a plain "Not Found" body,
                    // but it keeps the content type already looked up.
                    if (strTempFileName.IndexOfAny(invalidFileNameChars) < 0)
                    {
                        vSendBytes = System.IO.File.ReadAllBytes(vPos);
                    }
                    else
                    {
                        vResponse = "404 Not Found";
                        vSendBytes = Encoding.UTF8.GetBytes("Not Found");
                    }
                }
                else
                {
                    vResponse = "404 Not Found";
                    vSendBytes = Encoding.UTF8.GetBytes("<html><head><title>Error: HTTP 404 Not Found.</title></head><body><h1>HTTP 404 Not Found.</h1><hr><i>" + sUrl + "</i> はこのサーバー内に存在しませんでした。</body></html>");
                    vContentType = "text/html";
                }
            }
            else
            {

                vContentType = "text/html";
                // For ArtData containing charset=utf-8"> the group captures "utf-8", which becomes
                // "UTF-8"; no match gives an empty string and falls to the default case.
                var cSpRegex1 = new Regex("charset\\=(?<CharSet>.[a-z|A-Z|0-9].*?)[\"|>]", RegexOptions.IgnoreCase);
                // Prefixing "" turns a null ArtData into an empty string, so Match still runs.
                var vmatch1 = cSpRegex1.Match("" + ArtData);
                string vCharSet = vmatch1.Groups["CharSet"].ToString().ToUpper();

                switch (vCharSet)
                {
                    case "EUC-JP":
                        {
                            IndexStr = HTMLRend(My.MySettingsProperty.Settings.HTMLHead, My.MySettingsProperty.Settings.CSSAddr, ArtData, vCharSet);
                            vSendBytes = System.Text.Encoding.GetEncoding(51932).GetBytes(IndexStr);
                            break;
                        }
                    case "SHIFT_JIS":
                        {
                            IndexStr = HTMLRend(My.MySettingsProperty.Settings.HTMLHead, My.MySettingsProperty.Settings.CSSAddr, ArtData, vCharSet);
                            vSendBytes = Encoding.GetEncoding(932).GetBytes(IndexStr);
                            break;
                        }
                    case "UTF-8":
                        {
                            IndexStr = HTMLRend(My.MySettingsProperty.Settings.HTMLHead, My.MySettingsProperty.Settings.CSSAddr, ArtData, vCharSet);
                            vSendBytes = Encoding.UTF8.GetBytes(IndexStr);

                            break;
                        }
                    case "ISO-2022-JP":
                        {
                            IndexStr = HTMLRend(My.MySettingsProperty.Settings.HTMLHead, My.MySettingsProperty.Settings.CSSAddr, ArtData, vCharSet);
                            vSendBytes = Encoding.GetEncoding(50220).GetBytes(IndexStr);

                            break;
                        }
                    default:
                        {
                            vCharSet = "UTF-8";
                            IndexStr = HTMLRend(My.MySettingsProperty.Settings.HTMLHead, My.MySettingsProperty.Settings.CSSAddr, ArtData, vCharSet);
                            vSendBytes = Encoding.UTF8.GetBytes(IndexStr);
                            break;
                        }
                }


            }

            string vClientIP = Client.Client.RemoteEndPoint.ToString();
            vClientIP = Strings.Mid(vClientIP, 1, vClientIP.IndexOf(':'));
            switch (My.MySettingsProperty.Settings.ChkIP)
            {
                case 1:
                    {
                        if (!vClientIP.StartsWith(My.MySettingsProperty.Settings.AccIP) & !vClientIP.StartsWith("127.0.0.1"))
                        {
                            vResponse = "403 Forbidden";
                            vSendBytes = Encoding.UTF8.GetBytes("Access Denied to " + vClientIP);
                        }
                        break;
                    }
                case 2:
                    {
                        if (!vClientIP.StartsWith("127.0.0.1"))
                        {
                            vResponse = "403 Forbidden";
                            vSendBytes = Encoding.UTF8.GetBytes("Access Denied to " + vClientIP);
                        }
                        break;
                    }
            }


            // Header lines are separated by "\n" and end with a blank line; "Connection: close"
            // matches closing the stream once the body is sent.
            SendData = "HTTP/1.1 " + vResponse + "\nDate: " + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(DateTime.UtcNow) + "\nServer: " + Form1.SoftName + " " + Form1.SoftVer + "\nConnection: close\nContent-Type: " + vContentType + ";\n\n";

            byte[] vHeadBytes = System.Text.Encoding.UTF8.GetBytes(SendData);
            try
            {
                Client.GetStream().Flush();
                Client.GetStream().Write(vHeadBytes, 0, vHeadBytes.Length);
                Client.GetStream().Write(vSendBytes, 0, vSendBytes.Length);
                Client.GetStream().Flush();
                Client.GetStream().Close();
            }
            catch (IOException)
            {
                Client.Close();
                return;
            }
            Client.Close();
        }

        private static bool IsUnderBaseFolder(string vPos)
        {
            try
            {
                // Adding a trailing separator keeps a base of "C:\site" from matching
                // "C:\site2\x", and GetFullPath resolves ".." segments before the prefix test.
                string vBase = Path.GetFullPath(My.MySettingsProperty.Settings.CurDir + Path.DirectorySeparatorChar);
                if (!vBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    vBase += Path.DirectorySeparatorChar;
                return Path.GetFullPath(vPos).StartsWith(vBase, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // Any path that GetFullPath cannot resolve counts as outside the base.
                return false;
            }
        }

        public string HTMLRend(string HTML, string CSS, string ArtData, string CharSet)
        {

            string stempHTML = My.MySettingsProperty.Settings.HTMLHead;
            stempHTML = stempHTML.Replace("@CSS@", CSS);
            stempHTML = stempHTML.Replace("@Char@", CharSet);
            stempHTML = stempHTML.Replace("@CSSText@", ArtData);
            return stempHTML;
        }
    }

}
