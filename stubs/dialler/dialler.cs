// Stand-in for the alarm dialler at the other end of the USB-to-serial cable. It reads the
// setup program's commands on standard input and answers on standard output (the start script
// joins these to the serial line with socat). It keeps what is written and answers queries
// from what it holds, starting from a plain factory state. A test send answers status:200 when
// the zone holds a complete token, else status:401: the real dialler would call LINE or
// Telegram, which are not reachable here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace dialler
{
    class Zone
    {
        public string[] S = Blank(8), P = Blank(5);     // flag + number (space-padded to 20)
        public string MG = "", MT = "";                 // texts as 4 hex digits per UTF-16 unit
        public string NOC = "20";                       // arming mode 2 (線控/遙控), contact 0 (NO)
        public string LN = "0" + "".PadRight(43);       // flag + token
        public string TG = "0" + "".PadRight(15 + 45);  // flag + ID + token less its ':'

        static string[] Blank(int n)
        {
            string[] slots = new string[n];
            for (int i = 0; i < n; i++) slots[i] = "0" + "".PadRight(20);
            return slots;
        }
    }

    class Program
    {
        const string Z = "([0-8XY])";
        static readonly Encoding Bytes = Encoding.GetEncoding(28591);

        // 3-digit settings, then 1-digit choices, as the setup windows show them by default
        static readonly Dictionary<string, string> settings = new Dictionary<string, string>
        {
            { "ARD", "010" }, { "ALD", "005" }, { "ALM", "005" }, { "BUL", "030" },
            { "PDD", "010" }, { "PDM", "005" }, { "BEL", "030" }, { "RPT", "003" },
        };
        static readonly Dictionary<string, string> choices = new Dictionary<string, string>
        {
            { "LAB", "0" }, { "REA", "0" }, { "BUM", "1" }, { "RL2", "1" }, { "RL3", "1" },
            { "LAD", "0" }, { "RED", "1" },
        };
        static readonly Dictionary<string, Zone> zones = new Dictionary<string, Zone>();
        static readonly Dictionary<int, string> phonebook = new Dictionary<int, string>();

        // Commands that end without ETX or NUL NUL.
        static readonly Regex unterminated = new Regex("^(?:[A-Z][A-Z0-9]{2}\\?|Z" + Z + "[SP][1-8]\\?|(?:MG|MT|LN|TG|NOC)" + Z + "\\?|NOC" + Z + "[0-2][01]|(?:LN|TG)" + Z + "T)$");

        static void Main()
        {
            foreach (char z in "012345678XY") zones[z.ToString()] = new Zone();
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            StringBuilder cmd = new StringBuilder();
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                char c = (char)b;
                // A terminator after a command that was already complete at its '?' is skipped.
                if (cmd.Length == 0 && (c == '\x03' || c == '\0')) continue;
                cmd.Append(c);
                string text = cmd.ToString();
                string reply;
                if (c == '\x03') reply = Answer(text.Substring(0, text.Length - 1));
                else if (text.EndsWith("\0\0")) reply = Answer(text.Substring(0, text.Length - 2));
                else if (unterminated.IsMatch(text)) reply = Answer(text);
                else continue;
                cmd.Clear();
                if (reply == null) continue;
                byte[] data = Bytes.GetBytes(reply + "\r\n");
                output.Write(data, 0, data.Length);
                output.Flush();
            }
        }

        // The reply to one command, without its line end; null for a command it does not know.
        static string Answer(string cmd)
        {
            Match m = Regex.Match(cmd, "^([A-Z][A-Z0-9]{2})(\\?|[0-9]+)$");
            string name = m.Groups[1].Value;
            Dictionary<string, string> store = settings.ContainsKey(name) ? settings : choices.ContainsKey(name) ? choices : null;
            if (m.Success && store != null)
            {
                if (m.Groups[2].Value == "?") return name + store[name];
                if (m.Groups[2].Value.Length != store[name].Length) return null;
                store[name] = m.Groups[2].Value;
                return "000A";
            }
            if ((m = Regex.Match(cmd, "^Z" + Z + "([SP])([1-8])(\\?|[01].{20})$")).Success)
            {
                string[] slots = m.Groups[2].Value == "S" ? zones[m.Groups[1].Value].S : zones[m.Groups[1].Value].P;
                int n = int.Parse(m.Groups[3].Value) - 1;
                if (n >= slots.Length) return null;
                if (m.Groups[4].Value == "?") return cmd.Substring(0, 4) + slots[n];
                slots[n] = m.Groups[4].Value;
                return "000A";
            }
            if ((m = Regex.Match(cmd, "^(MG|MT)" + Z + "(\\?|[0-9A-F]*)$")).Success)
            {
                Zone zone = zones[m.Groups[2].Value];
                if (m.Groups[3].Value == "?")
                    return (cmd.Substring(0, 3) + (m.Groups[1].Value == "MG" ? zone.MG : zone.MT)).PadRight(291, '0');
                if (m.Groups[1].Value == "MG") zone.MG = m.Groups[3].Value; else zone.MT = m.Groups[3].Value;
                return "000A";
            }
            if ((m = Regex.Match(cmd, "^NOC" + Z + "(\\?|[0-2][01])$")).Success)
            {
                if (m.Groups[2].Value == "?") return cmd.Substring(0, 4) + zones[m.Groups[1].Value].NOC;
                zones[m.Groups[1].Value].NOC = m.Groups[2].Value;
                return "000A";
            }
            if ((m = Regex.Match(cmd, "^LN" + Z + "(\\?|T|[01].{43})$")).Success)
            {
                Zone zone = zones[m.Groups[1].Value];
                if (m.Groups[2].Value == "?") return cmd + zone.LN;
                if (m.Groups[2].Value == "T") return zone.LN.Substring(1).Trim().Length == 43 ? "status:200" : "status:401";
                zone.LN = m.Groups[2].Value;
                return "000A";
            }
            if ((m = Regex.Match(cmd, "^TG" + Z + "(\\?|T|[01].{60})$")).Success)
            {
                Zone zone = zones[m.Groups[1].Value];
                if (m.Groups[2].Value == "?") return cmd + zone.TG;
                if (m.Groups[2].Value == "T")
                    return zone.TG.Substring(1, 15).Trim().Length > 0 && zone.TG.Substring(16).Trim().Length == 45 ? "status:200" : "status:401";
                zone.TG = m.Groups[2].Value;
                return "000A";
            }
            if ((m = Regex.Match(cmd, "^ACMD:AT\\+CPBW=([0-9]+),\"\",129,\"(.*)\"$")).Success)
            {
                phonebook[int.Parse(m.Groups[1].Value)] = m.Groups[2].Value;
                return "000A";
            }
            if ((m = Regex.Match(cmd, "^ACMD:AT\\+CPBR=([0-9]+),([0-9]+)$")).Success)
            {
                StringBuilder texts = new StringBuilder();
                for (int i = int.Parse(m.Groups[1].Value); i <= int.Parse(m.Groups[2].Value); i++)
                {
                    string text;
                    if (phonebook.TryGetValue(i, out text)) texts.Append(text);
                }
                return texts.ToString();
            }
            return null;
        }
    }
}
