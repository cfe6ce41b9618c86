// Stand-in for ds30loaderconsole.exe, the console tool that FirmwareUpdater.HandleDownloader starts
// to write a firmware file into the device's bootloader. It is written from that call alone.
// It reads --file as Intel HEX, checks every record and writes the data bytes, in file order, to
// --port opened as a plain file (a serial device or a pseudo-terminal), printing its progress.
// It does not speak any bootloader protocol, wait for a device, set the baud rate or DTR, or
// read anything back: --device, --polltime, --timeout, --activate-dtr, --baudrate,
// --non-interactive and --write-program are accepted and not acted on.
// Exit code: 0 when all was written, 1 otherwise.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace ds30loaderconsole
{
    static class Program
    {
        static int Main(string[] args)
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            foreach (string arg in args)
            {
                string[] pair = arg.Split(new char[] { '=' }, 2);
                options[pair[0]] = pair.Length > 1 ? pair[1] : string.Empty;
            }

            string file, port;
            if (!options.TryGetValue("--file", out file) || !options.TryGetValue("--port", out port))
            {
                Console.WriteLine("Both --file and --port are required.");
                return 1;
            }

            List<byte> program = new List<byte>();
            try
            {
                ReadHex(file, program);
            }
            catch (Exception e)
            {
                Console.WriteLine("Cannot read " + file + ": " + e.Message);
                return 1;
            }

            try
            {
                byte[] bytes = program.ToArray();
                using (FileStream stream = new FileStream(port, FileMode.Open, FileAccess.Write))
                {
                    const int blockSize = 64;
                    for (int done = 0; done < bytes.Length; done += blockSize)
                    {
                        int count = Math.Min(blockSize, bytes.Length - done);
                        stream.Write(bytes, done, count);
                        stream.Flush();
                        Console.WriteLine("Writing " + (done + count) + "/" + bytes.Length + " bytes");
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Cannot write to port " + port + ": " + e.Message);
                return 1;
            }

            Console.WriteLine("Write successfully completed");
            return 0;
        }

        // Collects the bytes of the data records (type 00) up to the end-of-file record (type 01).
        private static void ReadHex(string file, List<byte> program)
        {
            int lineNumber = 0;
            foreach (string rawLine in File.ReadAllLines(file))
            {
                lineNumber++;
                string line = rawLine.Trim();
                if (line.Length == 0)
                {
                    continue;
                }

                if (line[0] != ':' || line.Length < 11 || line.Length % 2 == 0)
                {
                    throw new InvalidDataException("line " + lineNumber + " is not an Intel HEX record");
                }

                byte[] record = new byte[(line.Length - 1) / 2];
                byte sum = 0;
                for (int i = 0; i < record.Length; i++)
                {
                    if (!byte.TryParse(line.Substring(1 + 2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out record[i]))
                    {
                        throw new InvalidDataException("line " + lineNumber + " holds a character that is not hexadecimal");
                    }
                    sum += record[i];
                }

                if (record[0] != record.Length - 5)
                {
                    throw new InvalidDataException("line " + lineNumber + " has a wrong length");
                }
                if (sum != 0)
                {
                    throw new InvalidDataException("line " + lineNumber + " has a wrong checksum");
                }

                if (record[3] == 0x01)
                {
                    return;
                }
                if (record[3] == 0x00)
                {
                    for (int i = 4; i < record.Length - 1; i++)
                    {
                        program.Add(record[i]);
                    }
                }
            }

            throw new InvalidDataException("the end-of-file record is missing");
        }
    }
}
