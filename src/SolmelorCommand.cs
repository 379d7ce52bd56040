/*
 * Builds command frames for a card reader and sends them over a TCP socket, a serial port, or
 * both. Each frame is the fixed startdata header plus a command code and argument; CRCMethod then
 * appends a two-byte CRC-16, low byte first. Checksumming takes a round trip through text: bytes
 * go to a hex string, CheckCRC parses it back, and DecToHex with HexStringToByteArray turns the
 * result into bytes again. FirmwareVersion sends its own request, reads one reply from the socket
 * and returns that reply as ASCII text.
 */
using System.Collections;
using System.Threading;
using System.Net.Sockets;
using System.Text;
using System;
using System.Linq;
using System.IO.Ports;

namespace MFRCAPP
{
    #region Picreader Command Class
    public class SolmelorCommand
    {
        #region Solmelor Command Method     
        private byte[] startdata = { 0x24, 0x24, 0x41, 0x3E, 0x3E };
        byte[] messagestart = new byte[] { 0x53, 0x54, 0x41, 0x52, 0x54 };

        private byte[] bytes = new byte[1024];
        // It is used for Combine bytes 
        private ArrayList arraylist = new ArrayList();

        /// <summary>
        /// Copies each array in turn into one output array whose length is the sum of the input
        /// lengths. A null array inside args throws from the Sum call.
        /// </summary>
        public static T[] ConcatArrays<T>(params T[][] args)
        {
            if (args == null)
                throw new System.ArgumentNullException();
            int pos = 0;
            int totalLength = args.Sum(arr => arr.Length);

            T[] output = new T[totalLength];
            foreach (T[] arr in args)
            {
                Buffer.BlockCopy(arr, 0, output, pos, arr.Length);
                pos += arr.Length;
            }

            return output;
        }
        /// <summary>
        /// Convertible Hex Code and String
        /// </summary>
        public static string ByteArrayToHexString(byte[] data)
        {
            // Each byte becomes exactly two digits, so {0x0A, 0xFF} gives "0AFF" with no
            // separators.
            StringBuilder sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0'));
            return sb.ToString().ToUpper();

        }

        public string ByteArrayToHexString2(byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadLeft(3, ' '));
            return sb.ToString().ToUpper();

        }

        public static byte[] HexStringToByteArray(string s)
        {
            // Spaces are dropped first, so both "0AFF" and " 0A FF" parse to {0x0A, 0xFF}. An odd
            // digit count makes the last two-character Substring throw.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }
        public byte[] HexStringToByteArray2(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        /// <summary>
        /// Computes a CRC-16 with the reflected polynomial 0x8408 and initial value 0xFFFF, with no
        /// final inversion. The result always fits in 16 bits.
        /// </summary>
        private static int CheckCRC(string s)
        {
            int n, i;
            byte[] buf = HexStringToByteArray(s);
            ushort crc = 0xffff; // initial value
            for (n = 0; n <= buf.Length - 1; n++)
            {
                crc ^= buf[n]; // 16-bit xor
                for (i = 0; i < 8; i++)  // loop each bit
                {
                    if ((crc & 1) != 0)  // check lsb
                        crc = (ushort)((crc >> 1) ^ 0x8408); // shift right and xor
                    else
                        crc >>= 1;                   // just shift right
                }
            }
            return crc;
        }

        /// <summary>
        /// Builds uppercase hex digits from least significant upward, in front of a trailing space.
        /// For example, 4660 gives "1234 ", and zero gives just " ".
        /// </summary>
        public string DecToHex(int x)
        {
            string hex = " ";

            while (x != 0)
            {
                if (x % 16 < 10)
                    hex = (x % 16).ToString() + hex;
                else
                {
                    string TempStr = "";
                    switch (x % 16)
                    {
                        case 10:
                            TempStr = "A";
                            break;
                        case 11:
                            TempStr = "B";
                            break;
                        case 12:
                            TempStr = "C";
                            break;
                        case 13:
                            TempStr = "D";
                            break;
                        case 14:
                            TempStr = "E";
                            break;
                        case 15:
                            TempStr = "F";
                            break;
                    }
                    hex = TempStr + hex;
                }
                x = x / 16;
            }

            return hex;
        }

        // Convert Hex Decimal String to Ascii String
        public static string FromHextoAsciString(string hexString)
        {
            // Each two-digit pair becomes the character with that code, so "4142" gives "AB" and
            // an empty string gives an empty string.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hexString.Length; i = i + 2)
            {
                sb.Append(Convert.ToChar(int.Parse(hexString.Substring(i, 2), System.Globalization.NumberStyles.HexNumber)));
            }
            return sb.ToString();
        }
        // Add Message CRC 
        private byte[] CRCMethod(byte[] byt)
        {
            // The CRC covers the whole command, header included.
            var hexString = ByteArrayToHexString(byt);
            int crc = CheckCRC(hexString);
            // DecToHex adds a trailing space and drops leading zeros, so the result is trimmed and
            // padded to four digits. For example, CRC 0xF3 becomes "F3 ", then "00F3", then {0x00,
            // 0xF3}.
            byte[] returnbyte = HexStringToByteArray(DecToHex(crc).Trim().PadLeft(4, '0'));

            foreach (byte b in returnbyte)
            {
                arraylist.Add(b);
            }

            // The two checksum bytes are the last two entries in arraylist. Reading them from the
            // end puts the low byte before the high byte, so 0x00F3 is appended as 0xF3, 0x00.
            int lowByteIndex = arraylist.Count - 1;
            int highByteIndex = arraylist.Count - 2;

            var lowByte = new byte[] { Convert.ToByte(arraylist[lowByteIndex]) };
            var highByte = new byte[] { Convert.ToByte(arraylist[highByteIndex]) };
            return SolmelorCommand.ConcatArrays<byte>(byt, lowByte, highByte);

        }
        // IP command send message check if connected to client
        private byte[] SendIPdata(byte[] data)
        {
            // Sends only on the m_client field, never on a socket passed in, and returns the data
            // unchanged either way.
            if (m_client.Connected)
            {
                m_client.Send(data);
            }
            return data;
        }
        // buzzer on
        public void BuzzerOn(Socket client, System.IO.Ports.SerialPort serialPort)
        {
            // After the startdata header, 0xA1 selects the buzzer, and 15 switches it on where 0
            // switches it off.
            byte[] Command = startdata.Concat(new byte[] { 0xA1, 15 }).ToArray();
            // A connected socket and an open port both get the same frame. If neither is
            // available, nothing is sent.
            if (client.Connected)
            {
                client.Send(CRCMethod(Command));
            }
            if (serialPort.IsOpen)
            {
                // The frame is built again for the buffer and again for its length. Both give the
                // same bytes, because the checksum depends only on Command.
                serialPort.Write(CRCMethod(Command), 0, CRCMethod(Command).Length);
            }
        }
        // buzzer off
        public void BuzzerOff(Socket client, System.IO.Ports.SerialPort serialPort)
        {
            byte[] Command = startdata.Concat(new byte[] { 0xA1, 0 }).ToArray();
            if (client.Connected)
            {
                client.Send(CRCMethod(Command));
            }
            if (serialPort.IsOpen)
            {
                serialPort.Write(CRCMethod(Command), 0, CRCMethod(Command).Length);
            }
        }
        public void RoleOn(Socket client, System.IO.Ports.SerialPort serialPort)
        {
            // Uses the same on and off arguments as the buzzer, but with command code 0xA2.
            byte[] Command = startdata.Concat(new byte[] { 0xA2, 15 }).ToArray();
            if (client.Connected)
            {
                client.Send(CRCMethod(Command));
            }
            if (serialPort.IsOpen)
            {
                serialPort.Write(CRCMethod(Command), 0, CRCMethod(Command).Length);
            }
        }
        public void RoleOff(Socket client, System.IO.Ports.SerialPort serialPort)
        {
            byte[] Command = startdata.Concat(new byte[] { 0xA2, 0 }).ToArray();
            if (client.Connected)
            {
                client.Send(CRCMethod(Command));
            }
            if (serialPort.IsOpen)
            {
                serialPort.Write(CRCMethod(Command), 0, CRCMethod(Command).Length);
            }
        }
        public void SetBaudRate(Socket client, System.IO.Ports.SerialPort serialPort, byte[] data)
        {
            // The caller's data follows code 0xB0 unchecked, so its length and meaning are up to
            // the caller.
            var Command = startdata.Concat(new byte[] { 0xB0 }).Concat(data).ToArray();
            if (client.Connected)
            {
                client.Send(CRCMethod(Command));
            }
            if (serialPort.IsOpen)
            {
                serialPort.Write(CRCMethod(Command), 0, CRCMethod(Command).Length);
            }
        }
        public void MFRCWriteData(Socket client, System.IO.Ports.SerialPort serialPort, byte[] data)
        {
            // The card data follows the header directly, and the checksum is added after it.
            var Command = startdata.Concat<byte>(data).ToArray();
            if (client.Connected)
            {
                client.Send(CRCMethod(Command));
            }
            if (serialPort.IsOpen)
            {
                serialPort.Write(CRCMethod(Command), 0, CRCMethod(Command).Length);
            }
        }

        // Firmware version information on Socket
        public string FirmwareVersion(Socket client)
        {

            int bytesRec;
            byte[] Bytes = new byte[1024];
            string strHexReceived = "";


            // Unlike the other commands, this request has no checksum appended.
            var Command = startdata.Concat(messagestart).ToArray();
            if (client.Connected)
            {
                #region Socket Transaction Method
                try
                {
                    client.Send(Command);

                    // A single Receive returns at most 1024 bytes, whatever has arrived so far. A
                    // longer or split reply is only partly read.
                    bytesRec = client.Receive(Bytes);
                    // Convert normal Byte format to Hex Decimal
                    if (bytesRec > 0)
                    {
                        byte[] rc = new byte[bytesRec];
                        Array.Copy(Bytes, rc, bytesRec);
                        // The reply goes to hex and then back to characters, so each received byte
                        // becomes one character of the returned string.
                        strHexReceived = ByteArrayToHexString(rc);
                    }
                }
                catch (Exception e)
                {
                    // A socket failure propagates to the caller instead of yielding an empty
                    // result.
                    throw e;
                }
                #endregion
            }
            // If the socket is not connected or nothing is received, strHexReceived is still empty
            // and an empty string is returned.
            return FromHextoAsciString(strHexReceived);

        }
        #endregion

        public StringBuilder sb = new StringBuilder();
        private static ManualResetEvent connectDone = new ManualResetEvent(false);
        private static ManualResetEvent sendDone = new ManualResetEvent(false);
        private static ManualResetEvent receiveDone = new ManualResetEvent(false);
        private static String response = String.Empty;
        /// <summary>
        /// This is the socket SendIPdata writes to. It is created unconnected.
        /// </summary>
        private Socket m_client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
    }
    #endregion

}
