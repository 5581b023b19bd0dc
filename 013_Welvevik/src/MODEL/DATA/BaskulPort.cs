/*
 * Wraps a serial port that delivers weight readings. open_port creates and opens the port and
 * hooks sp1_DataReceived, which parses incoming lines into the weight field; read_port returns
 * that field and close_port closes the port on a background thread. open_port must run first,
 * because the other methods use the sp1 it creates. The handler runs on the serial port's event
 * thread, so weight is written there and read on the caller's thread.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class BaskulPort
    {
        double weight;
        string displayKind;
        System.IO.Ports.SerialPort sp1;

        /// <summary>
        /// Returns 1 once the port is open and 0 if any open step throws. displaykind must be
        /// non-null, because it is lowered before the try.
        /// </summary>
        public int open_port(string portname, int baudrate, int databit, System.IO.Ports.Parity parity, System.IO.Ports.StopBits stopbit, string displaykind)
        {
            displayKind = displaykind;
            sp1 = new System.IO.Ports.SerialPort();
            sp1.PortName = portname;
            sp1.BaudRate = baudrate;

            // The match is case-insensitive. For these two kinds the event fires as soon as one
            // byte is buffered; for any other kind the handler reads nothing.
            if (displayKind.ToLower() == "beta" || displayKind.ToLower() == "alpha")
                sp1.ReceivedBytesThreshold = 1;


            sp1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(sp1_DataReceived);

            try
            {
                if (!sp1.IsOpen)
                {
                    // Since i runs from 0 to 5, Open is tried up to six times, with a 100 ms wait
                    // after each try. An Open that throws jumps to the catch and returns 0.
                    for (int i = 0; i <= 5; i++)
                    {
                        sp1.Open();

                        System.Threading.Thread.Sleep(100);

                        if (sp1.IsOpen == true)
                            break;
                    }


                    // Clears whatever is left in both buffers so the first line read starts on
                    // fresh data.
                    sp1.DiscardInBuffer();
                    sp1.DiscardOutBuffer();


                    return 1;
                }
                else
                    return 1;
            }
            catch
            {
                return 0;
            }
        }
        private void sp1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            string tmp = "";

            try
            {
                if (displayKind.ToLower() == "beta" || displayKind.ToLower() == "alpha")
                    if (sp1.BytesToRead > 0)
                    {
                        // A line is accepted only when it starts with a sign, space, CR or LF. For
                        // example, " 12.5" sets weight to 12.5 when '.' is the culture's decimal
                        // mark, while "12.5" starts with a digit, so the input buffer is
                        // discarded. Any exception, such as text that does not parse, is swallowed
                        // and also leaves weight unchanged.
                        tmp = sp1.ReadLine();
                        double parsed = Convert.ToDouble(tmp);

                        if (tmp != "")
                            if (tmp[0] == '+' || tmp[0] == '-' || tmp[0] == ' ' || tmp[0] == '\n' || tmp[0] == '\r')
                            {
                                weight = parsed;
                            }
                            else
                            {
                                sp1.DiscardInBuffer();
                            }

                    }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the last accepted reading without touching the port; it is 0 until a line has
        /// been accepted.
        /// </summary>
        public double read_port()
        {
            return weight;

        }
        public void close_port()
        {
            try
            {
                if (sp1.IsOpen == true)
                {
                    // Closing runs on a new thread so the caller does not wait. If open_port never
                    // ran, sp1 is null and the catch swallows the exception.
                    System.Threading.Thread td = new System.Threading.Thread(closeserial);
                    td.Start();
                }
            }
            catch
            {

            }
        }
        void closeserial()
        {
            // Makes up to six close attempts 100 ms apart, stopping once the port reports closed
            // or as soon as Close throws.
            for (int i = 0; i <= 5; i++)
            {
                try
                {
                    if (sp1.IsOpen == true)
                    {
                        sp1.Close();
                    }
                }
                catch
                {
                    break;
                }

                System.Threading.Thread.Sleep(100);

                if (sp1.IsOpen == false)
                    break;


            }

        }
    }
}
