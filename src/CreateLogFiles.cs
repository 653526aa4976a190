/*
 * Writes an error entry to a daily text file in the web application's ErrorLog folder, then mails
 * the same text through SendMailError.SendM. The constructor fixes the timestamp prefix and the
 * file-name date stamp once, so every entry written through one instance carries the moment that
 * instance was created. New entries go at the top of the file: the whole file is read, and then
 * rewritten with the new entry followed by the old content. ErrorLogFromGlobal only sends mail,
 * and its header uses the path field, which only an earlier ErrorLog call on the same instance
 * sets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using SendMailX;
namespace com.forever.project.studenthostel.commom
{
    public class CreateLogFiles
    {
        /// <summary>
        /// Prefix placed before each message: short date, long time and a separator, taken when the
        /// instance was constructed.
        /// </summary>
        string sFormat;
        /// <summary>
        /// Eight-digit year-month-day stamp used in the file name, so each day gets its own log
        /// file.
        /// </summary>
        string sTime;
        /// <summary>
        /// Stays empty until ErrorLog resolves the ErrorLog folder.
        /// </summary>
        string path = "";
        public   CreateLogFiles()
        {
            sFormat = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()+" --- ";
            sTime = DateTime.Now.ToString("yyyyMMdd");
        }      
        public void ErrorLog(string sErrMsg, string stackTrace)
        {
            string AppName = "brandsmsadmin";
            // MapPath resolves relative to the current request, so this method has to run inside
            // an HTTP request.
            if (!Directory.Exists(HttpContext.Current.Server.MapPath("ErrorLog")))
            {
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath("ErrorLog"));
                path = HttpContext.Current.Server.MapPath("ErrorLog");
            }
            else
            {
                path = HttpContext.Current.Server.MapPath("ErrorLog");
            }
            bool sSucc = false;
            int tries = 0;
            // At most ten attempts: tries goes 0 through 9 before the comparison fails. Each
            // failed attempt waits 100 ms. After the tenth failure the entry is dropped without
            // notice.
            while (sSucc == false && tries++ < 10)
            {
                try
                {
                    string file = path + Path.DirectorySeparatorChar + sTime + "_" + AppName + "_Error.txt";
                    string Lines = "";
                    // The old content is read first so that the new entry can be written in front
                    // of it, which keeps the newest entry at the top.
                    if (System.IO.File.Exists(file))
                    {
                        using (StreamReader sr = new StreamReader(file))
                        {
                            Lines = sr.ReadToEnd();
                        }
                    }
                    string sErr = "";
                 sErr = sErr + "####" + sFormat + " Loi : " + sErrMsg;
                 sErr += "\r\nStack Trace :" + stackTrace;
                    sErr = sErr + "\r\n";
                    sErr = sErr + Lines;
                    // Append is false, so the file is replaced by the new entry plus the old text
                    // read above.
                    using (StreamWriter sw = new StreamWriter(file, false))
                    {
                        sw.Write(sErr);
                        sw.AutoFlush = true;
                        sw.Flush();
                    }
                    sSucc = true;
                }
                catch (Exception)
                {
                    sSucc = false;
                    System.Threading.Thread.Sleep(100);
                }
            }
            // The mail goes out whether or not the file write succeeded. Any mail failure is
            // swallowed.
            try
            {
                // The file name, with a trailing newline, becomes the first line of the mail body.
                string file = path + Path.DirectorySeparatorChar + sTime + "_" + AppName + "_Error.txt \n";
                string sErr = file;
                sErr = sErr + "####" + sFormat + " Loi : " + sErrMsg + "\n";
                sErr = sErr + "Stack Trace :" + stackTrace + "\n";
                SendMailError.SendM(sErr, "smsbrandadmin", sErrMsg);
            }
            catch (Exception)
            {
            }
        }
        public void ErrorLogFromGlobal(string sErrMsg, string stackTrace)
        {
            try
            {                
                    // On a fresh instance path is still empty, so this header line holds only the
                    // separator, the date stamp and ".txt".
                    string file = path + Path.DirectorySeparatorChar + sTime + ".txt \n";
                    string sErr = file;
                 sErr = sErr + "####" + sFormat + " Loi : " + sErrMsg + "\n";
                 sErr = sErr + "Stack Trace :" + stackTrace + "\n";
                 SendMailError.SendM(sErr, "smsbrandadmin", sErrMsg);
            }
            catch (Exception)
            {
            }
        }
    }
}
