// Stand-in for the Tozin Sadr POS scale SDK (SadrPosScale): the scale's weight is read from the environment
// variable SADR_POS_SCALE_WEIGHT (kilograms, '.' as decimal mark); without it no scale is connected.
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace SadrPosScale
{
    public enum KeyType { Clear, Enter }

    public class WeightEventArgs : EventArgs
    {
        public WeightEventArgs(double weight)
        {
            Weight = weight;
        }

        /// <summary>The weight on the scale in kilograms.</summary>
        public double Weight { get; }
    }

    public class ResultEventArgs : EventArgs
    {
        public ResultEventArgs(string result)
        {
            Result = result;
        }

        public string Result { get; }
    }

    public class PosScaleDevice
    {
        /// <summary>The setting the weight is read from.</summary>
        public const string WeightVariable = "SADR_POS_SCALE_WEIGHT";

        private readonly string portName;
        private Timer timer;
        private bool connected;

        public PosScaleDevice(string portName, int baudRate)
        {
            this.portName = portName;
        }

        public event EventHandler DeviceConnected;
        public event EventHandler DeviceDisconnected;
        public event EventHandler SendCommandConfirm;
        public event EventHandler<WeightEventArgs> WeightEvent;
        public event EventHandler<ResultEventArgs> ResultEvent;

        private static double? ReadWeight()
        {
            string text = Environment.GetEnvironmentVariable(WeightVariable);
            double weight;
            if (text != null && double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out weight))
                return weight;
            return null;
        }

        /// <summary>
        /// Opens the scale. It then reports on the calling (UI) thread: DeviceConnected once, and the
        /// weight every half second; DeviceDisconnected when the setting goes away.
        /// </summary>
        public void ConnectToScale()
        {
            if (ReadWeight() == null)
                throw new IOException("No scale is connected on " + portName + " (" + WeightVariable + " is not set).");
            timer = new Timer { Interval = 500 };
            timer.Tick += (sender, e) => Report();
            timer.Start();
        }

        private void Report()
        {
            double? weight = ReadWeight();
            if (weight == null)
            {
                timer.Stop();
                connected = false;
                DeviceDisconnected?.Invoke(this, EventArgs.Empty);
                return;
            }
            if (!connected)
            {
                connected = true;
                DeviceConnected?.Invoke(this, EventArgs.Empty);
            }
            WeightEvent?.Invoke(this, new WeightEventArgs(weight.Value));
        }

        /// <summary>Presses a key on the scale.</summary>
        public void SendKey(KeyType key)
        {
            if (timer == null || !timer.Enabled)
                throw new IOException("No scale is connected on " + portName + ".");
            SendCommandConfirm?.Invoke(this, EventArgs.Empty);
        }

        public void DisconnectFromScale()
        {
            if (timer != null)
            {
                timer.Stop();
                timer.Dispose();
                timer = null;
            }
            connected = false;
        }
    }
}
