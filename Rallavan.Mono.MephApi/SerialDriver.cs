using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.IO.Ports;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.MephApi
{
    /// <summary>
    /// The machine's serial ports; each port is offered once for a Mephisto1 and once for a
    /// Mephisto2.
    /// </summary>
    [Export(typeof(IDriver))]
    public class SerialDriver : IDriver
    {
        /// <summary>
        /// The line settings are nowhere in the code; 9600 baud, 8 data bits, no parity, one stop
        /// bit are assumed.
        /// </summary>
        private const int BaudRate = 9600;

        private readonly ObservableCollection<IMephApiConfig> _configs = new ObservableCollection<IMephApiConfig>();

        public string Name
        {
            get { return "Serial"; }
        }

        public IEnumerable<IMephApiConfig> AvailableConfigs
        {
            get { return _configs; }
        }

        public void RecheckAvailableConfig()
        {
            _configs.Clear();
            foreach (var port in SerialPort.GetPortNames())
            {
                for (var generation = 1; generation <= 2; generation++)
                {
                    _configs.Add(new MephApiConfig<string>
                        {
                            Value = port,
                            Name = port + " Mephisto" + generation,
                            UniqueName = port + " Mephisto" + generation,
                            Generation = generation,
                            StreamGetter = c => Open(((MephApiConfig<string>)c).Value)
                        });
                }
            }
        }

        private static System.IO.Stream Open(string port)
        {
            var serialPort = new SerialPort(port, BaudRate, Parity.None, 8, StopBits.One);
            serialPort.Open();
            return serialPort.BaseStream;
        }
    }
}
