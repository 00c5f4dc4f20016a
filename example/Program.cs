/*
 * Files one file as a mail message in a store file, then asks a trawl for the same message and
 * prints both results. Exit code 2 means bad arguments, 1 means no store or a cancelled filing,
 * and 0 means success.
 */
using System;
using System.IO;
using WL;

namespace WL.Example
{
    /// <summary>
    /// Uses WL as a mail client's add-in would: files one file as a mail message in a file of the
    /// store, then finds the same message with the trawl.
    /// </summary>
    public static class Program
    {
        public static int Main(String[] arrArgs)
        {
            // The file id must parse as an Int32; anything else gets the usage text.
            if (arrArgs.Length != 3 || !Int32.TryParse(arrArgs[1], out Int32 nFileID))
            {
                Console.Error.WriteLine("usage: example <store folder> <file id> <file to file>");
                return 2;
            }
            // The full path is used by both the filing and the trawl.
            String sMsgFile = Path.GetFullPath(arrArgs[2]);
            String sSubject = Path.GetFileName(sMsgFile);
            String sSent = DateTime.Now.ToString("yyyy-MM-dd HH:mm");

            GlobalProcedures.gsDbDir = arrArgs[0];
            // DoInit fails where the store has no Folders.txt.
            if (!GlobalProcedures.DoInit())
            {
                Console.WriteLine("No store in " + arrArgs[0]);
                return 1;
            }

            DTSling oSling = new DTSling();
            oSling.FromApplication("WL example");
            oSling.AddMsgFile(sMsgFile, "", "example@localhost", "", sSent, sSubject, "");
            // This cancels where the id is no folder in Folders.txt, or where AddMsgFile queued
            // nothing because the file is missing.
            if (!oSling.DoDTSling(false, nFileID))
            {
                Console.WriteLine("The filing was cancelled: nothing was stored in file " + nFileID);
                return 1;
            }
            // The first item's document id is one above the highest in Documents.txt, so a highest
            // of 7 gives 8.
            Console.WriteLine("Filed {0} in file {1} ({2}) as document {3}", sSubject, oSling.GetFid(), oSling.GetFil(), oSling.GetFDOCID(1));

            DTTrawl oTrawl = new DTTrawl();
            oTrawl.GoSilent();
            oTrawl.AddMsg(sMsgFile, sSubject, sSent);
            Console.WriteLine("The trawl finds {0} in file {1} ({2}) as document {3}", oTrawl.GetMSG(1), oTrawl.GetFID(1), oTrawl.GetFIL(1), oTrawl.GetFDOCID(1));
            return 0;
        }
    }
}
