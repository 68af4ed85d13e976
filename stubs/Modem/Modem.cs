// Stand-in for the GSM modem (an SMS modem on a serial port, driven by AT commands), which can't be
// had here. It has the members that PublicHelper calls. A sent message is appended to outbox.txt;
// received messages are read from inbox.txt, which a person or a test writes, one message a line:
// "yyyy-MM-dd HH:mm:ss<TAB>phone<TAB>text". Both files lie in the folder given to the constructor
// (Config.xml: modemFolder).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace Fenroza.Sms
{
    /// <summary>Raised by a modem when a message arrives.</summary>
    public delegate void RecievedHandler(object sender, EventArgs e);

    public class Modem
    {
        private static readonly Encoding Utf8 = new UTF8Encoding(false);
        private readonly string _outbox;
        private readonly string _inbox;
        private List<string> _read = new List<string>();

        public Modem(string folder, string modemType)
        {
            _outbox = Path.Combine(folder, "outbox.txt");
            _inbox = Path.Combine(folder, "inbox.txt");
            ModemType = modemType;
        }

        /// <summary>The maker the modem reports: "WAVECOM MODEM", "SIEMENS", …</summary>
        public string ModemType { get; private set; }

        /// <summary>Readies the modem: its folder must exist.</summary>
        public bool DoReady()
        {
            return Directory.Exists(Path.GetDirectoryName(_outbox));
        }

        /// <summary>Sends a Chinese text message; 1 when it was sent, with the reason in result otherwise.</summary>
        public int SendSingleMsgCN(string phone, string content, ref string result)
        {
            if (phone.Trim() == string.Empty)
            {
                result = "手机号码为空";
                return 0;
            }
            File.AppendAllText(_outbox, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + phone.Trim() + "\t" + content + Environment.NewLine, Utf8);
            result = "发送成功";
            return 1;
        }

        /// <summary>The unread messages (INDEX, PHONE_NO, CONTENT); they count as read afterwards.</summary>
        public DataTable ReadUnRead()
        {
            _read = File.Exists(_inbox) ? new List<string>(File.ReadAllLines(_inbox, Utf8)) : new List<string>();
            DataTable messages = Messages(false);
            for (int i = 0; i < _read.Count; i++)
            {
                string[] parts = _read[i].Split(new[] { '\t' }, 3);
                if (parts.Length == 3)
                    messages.Rows.Add(i + 1, parts[1], parts[2]);
            }
            return messages;
        }

        /// <summary>One message read before, with its time (DATE_TIME).</summary>
        public DataTable ReadByIndex(object index)
        {
            DataTable messages = Messages(true);
            int i = Convert.ToInt32(index) - 1;
            string[] parts = i >= 0 && i < _read.Count ? _read[i].Split(new[] { '\t' }, 3) : new string[0];
            if (parts.Length == 3)
                messages.Rows.Add(i + 1, parts[1], parts[2], parts[0]);
            return messages;
        }

        /// <summary>Deletes every message read.</summary>
        public void DeleteRead()
        {
            Remove(new List<string>(_read));
        }

        /// <summary>Deletes one message read.</summary>
        public void DeleteByIndex(object index)
        {
            int i = Convert.ToInt32(index) - 1;
            if (i >= 0 && i < _read.Count)
                Remove(new List<string> { _read[i] });
        }

        private void Remove(List<string> lines)
        {
            List<string> kept = new List<string>();
            foreach (string line in File.Exists(_inbox) ? File.ReadAllLines(_inbox, Utf8) : new string[0])
            {
                if (!lines.Remove(line))
                    kept.Add(line);
            }
            File.WriteAllLines(_inbox, kept.ToArray(), Utf8);
        }

        private static DataTable Messages(bool withTime)
        {
            DataTable messages = new DataTable("MESSAGE");
            messages.Columns.Add("INDEX", typeof(int));
            messages.Columns.Add("PHONE_NO", typeof(string));
            messages.Columns.Add("CONTENT", typeof(string));
            if (withTime)
                messages.Columns.Add("DATE_TIME", typeof(string));
            return messages;
        }
    }
}
