// Stand-in for the outside serial library and the controllers on the cable. Its memory is the
// text file named by the environment variable SERIAL_STANDIN, one controller a line:
// PORT STATION CONTROLLER [ACTUATOR]; a line with no actuator is a blank controller.
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace ActController2.Serial.Protocol
{
    public class SerialProtocol
    {
        public enum SerialErrorCode
        {
            NoError,
            Timeout
        }

        /// <summary>How long a silent station is waited for.</summary>
        private const int TimeoutMilliseconds = 30;

        private static string FilePath => Environment.GetEnvironmentVariable("SERIAL_STANDIN");

        private static string[][] ReadLines()
        {
            var path = FilePath;
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return new string[0][];
            return File.ReadAllLines(path)
                .Select(line => line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(fields => fields.Length >= 3)
                .ToArray();
        }

        private static int FindLine(string[][] lines, string portName, int station) =>
            Array.FindIndex(lines, fields => fields[0] == portName && fields[1] == station.ToString());

        public static string[] GetPortNames() => ReadLines().Select(fields => fields[0]).Distinct().ToArray();

        /// <summary>Asks a station for its controller; actuatorName is empty on a blank one.</summary>
        public static SerialErrorCode ReadController(string portName, int station, out string controllerName,
            out string actuatorName)
        {
            var lines = ReadLines();
            var index = FindLine(lines, portName, station);
            if (index < 0)
            {
                controllerName = actuatorName = null;
                Thread.Sleep(TimeoutMilliseconds);
                return SerialErrorCode.Timeout;
            }

            controllerName = lines[index][2];
            actuatorName = lines[index].Length > 3 ? lines[index][3] : string.Empty;
            return SerialErrorCode.NoError;
        }

        /// <summary>Writes the controller type and the actuator into a station.</summary>
        public static SerialErrorCode WriteActuator(string portName, int station, string controllerName,
            string actuatorName)
        {
            var lines = ReadLines();
            var index = FindLine(lines, portName, station);
            if (index < 0) return SerialErrorCode.Timeout;
            lines[index] = new[] { portName, station.ToString(), controllerName, actuatorName };
            File.WriteAllLines(FilePath, lines.Select(fields => string.Join(" ", fields)));
            return SerialErrorCode.NoError;
        }
    }
}
