// Stand-in for Outlook and its interop assembly (Microsoft.Office.Interop.Outlook), which can't be had here.
// It holds only what Search.AddAttachmentToMail uses. Run as "mono OUTLOOK.exe" it is Outlook running in the
// background; a mail's Display writes the mail to standard output, in place of Outlook's compose window.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }

    public enum OlBodyFormat { olFormatHTML = 2 }

    public enum OlAttachmentType { olByValue = 1 }

    public interface _NameSpace
    {
        void Logon(object Profile, object Password, object ShowDialog, object NewSession);
    }

    public interface _Application
    {
        _NameSpace GetNamespace(string Type);
        MailItem CreateItem(OlItemType ItemType);
    }

    public class Application : _Application, _NameSpace
    {
        public static void Main()
        {
            Thread.Sleep(Timeout.Infinite);
        }

        public _NameSpace GetNamespace(string Type)
        {
            return this;
        }

        /// <summary>
        /// Does nothing in this stub, unlike Outlook, which logs on to a mail profile.
        /// </summary>
        public void Logon(object Profile, object Password, object ShowDialog, object NewSession)
        {
        }

        /// <summary>
        /// ItemType is ignored; this stub always returns a mail item.
        /// </summary>
        public MailItem CreateItem(OlItemType ItemType)
        {
            return new MailItem();
        }
    }

    public class Attachments
    {
        internal readonly List<string> paths = new List<string>();

        public void Add(object Source, object Type)
        {
            paths.Add(Source.ToString());
        }
    }

    public class MailItem
    {
        public string Subject { get; set; }
        public OlBodyFormat BodyFormat { get; set; }
        public string HTMLBody { get; set; }
        public Attachments Attachments { get; } = new Attachments();

        public void Display(object Modal)
        {
            Console.WriteLine("Betreff: " + Subject);
            Console.WriteLine(HTMLBody);
            foreach (string path in Attachments.paths)
            {
                Console.WriteLine("Anhang: " + path);
            }
        }
    }
}
