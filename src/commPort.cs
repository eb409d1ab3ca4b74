using System;
using System.IO.Ports;
using System.Threading;

namespace AT7setup
{
    /// <summary>
    /// The serial link to the device on the port named by Global.comPort, at 9600 baud, 8 data
    /// bits, no parity and one stop bit. Replies are collected in a buffer, so a reply that
    /// arrives in pieces is returned whole.
    /// </summary>
    class commPort
    {
        private static SerialPort port;
        private static string buffer = "";

        // 開啟序列埠
        public static void openPort()
        {
            closePort();
            port = new SerialPort(Global.comPort, 9600, Parity.None, 8, StopBits.One);
            port.Open();
            buffer = "";
        }

        // 關閉序列埠
        public static void closePort()
        {
            if (port != null && port.IsOpen) port.Close();
            port = null;
        }

        // 送出命令
        public static void writeOutCmd(string cmd)
        {
            port.Write(cmd);
        }

        // Mono's ReadExisting blocks while nothing is waiting, so it runs only when bytes are in.
        private static void readIn()
        {
            if (port.BytesToRead > 0) buffer += port.ReadExisting();
        }

        // Reads what comes in until done() holds or the timeout has passed.
        private static void waitFor(Func<bool> done, int timeoutMs)
        {
            int start = Environment.TickCount;
            readIn();
            while (!done() && Environment.TickCount - start < timeoutMs)
            {
                Thread.Sleep(5);
                readIn();
            }
        }

        /// <summary>
        /// Returns all that has arrived as soon as count characters are in, or whatever came
        /// by the timeout ("" when nothing did).
        /// </summary>
        public static string WaitResponse(int count, int timeoutMs)
        {
            waitFor(() => buffer.Length >= count, timeoutMs);
            string result = buffer;
            buffer = "";
            return result;
        }

        /// <summary>
        /// Returns one line without its line end, or "" when no whole line came by the timeout.
        /// What follows the line stays in the buffer.
        /// </summary>
        public static string WaitReadline(int timeoutMs)
        {
            waitFor(() => buffer.IndexOf('\n') >= 0, timeoutMs);
            int end = buffer.IndexOf('\n');
            if (end < 0) return "";
            string line = buffer.Substring(0, end).TrimEnd('\r');
            buffer = buffer.Substring(end + 1);
            return line;
        }

        // 清除接收緩衝區
        public static void clearBuffer()
        {
            port.DiscardInBuffer();
            buffer = "";
        }

        // 延遲
        public static void TimeDelay(int ms)
        {
            Thread.Sleep(ms);
        }
    }
}
