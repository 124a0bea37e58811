/*
 * Keeps one shared barcode reader in static state that every caller works through. InitReader lets
 * the user pick a device, creates the reader and a text data buffer, enables a set of symbologies
 * and sets the success beep and sound. StartRead hooks MyEventHandler to ReadNotify and queues a
 * read into the shared buffer, StopRead unhooks it and flushes, and TermReader disables and
 * releases everything. The expected order is to assign MyEventHandler, call InitReader, then pair
 * StartRead with StopRead, and finally call TermReader.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Symbol.Barcode;
using Symbol.StandardForms;

namespace NorneZo.App_Code
{
    public class Scanning
    {
        #region Private members
        // Handle to the reader object
        private static Reader _MyReader = null;

        // Handles to any available reader data
        private static ReaderData _MyReaderData = null;

        // Handle to the event handler
        private static EventHandler _MyEventHandler = null;

        /// <summary>
        /// Set true only after InitReader fully succeeds and cleared by TermReader, though the
        /// public setter can also change it directly.
        /// </summary>
        private static bool _IsReaderAvailable = false;

        #endregion

        public static ReaderData MyReaderData
        {
            // Does not return _MyReaderData; it asks the reader for its next result, so it
            // dereferences _MyReader and needs a successful InitReader first.
            get { return _MyReader.GetNextReaderData(); }
        }

        public static EventHandler MyEventHandler
        {
            get { return _MyEventHandler; }
            set { _MyEventHandler = value; }
        }

        public static bool IsReaderAvailable
        {
            get { return _IsReaderAvailable; }
            set { _IsReaderAvailable = value; }
        }


        /// <summary>
        /// Creates and initializes an instance of the Barcode reader if possible, and registers
        /// for the related notification events.
        /// </summary>
        public static bool InitReader()
        {
            Symbol.Generic.Device device;
            // A false result here cannot be told apart from the no-device case below, so callers
            // only learn that no new reader was created.
            if (_MyReader != null)
            {
                // reader has already been setup so return false for already exists
                return false;
            }


            device = SelectDevice.Select(Symbol.Barcode.Device.Title,
                   Symbol.Barcode.Device.AvailableDevices);

            // The user cancelled the selection or no device is available; nothing is created and
            // the fields stay null.
            if (device == null)
            {
                return false;
            }
            // Create and initialize barcode reader
            _MyReader = new Reader(device);
            // This buffer is the one StartRead passes to Actions.Read, so reads deliver text.
            _MyReaderData = new ReaderData(ReaderDataTypes.Text,
                ReaderDataLengths.MaximumLabel);
            // Enable barcode reader
            _MyReader.Actions.Enable();

            // Variable-length symbologies get explicit length settings, while EAN, UPC and their
            // variants are only switched on.
            _MyReader.Decoders.CODABAR.Enabled = true;
            _MyReader.Decoders.CODABAR.MinimumLength = 0;
            _MyReader.Decoders.CODABAR.MaximumLength = 0;
            _MyReader.Decoders.CODE11.Enabled = true;
            _MyReader.Decoders.CODE11.MinimumLength = 0;
            _MyReader.Decoders.CODE11.MaximumLength = 0;
            _MyReader.Decoders.CODE39.Enabled = true;
            _MyReader.Decoders.CODE39.MinimumLength = 0;
            _MyReader.Decoders.CODE39.MaximumLength = 0;
            _MyReader.Decoders.CODE93.Enabled = true;
            _MyReader.Decoders.CODE93.MinimumLength = 0;
            _MyReader.Decoders.CODE93.MaximumLength = 0;
            _MyReader.Decoders.CODE128.Enabled = true;
            _MyReader.Decoders.CODE128.MinimumLength = 0;
            _MyReader.Decoders.CODE128.MaximumLength = 0;
            _MyReader.Decoders.DATAMATRIX.Enabled = true;
            _MyReader.Decoders.DATAMATRIX.MinimumLength = 0;
            _MyReader.Decoders.DATAMATRIX.MaximumLength = 0;
            _MyReader.Decoders.D2OF5.Enabled = true;
            _MyReader.Decoders.D2OF5.MinimumLength = 0;
            _MyReader.Decoders.D2OF5.MaximumLength = 0;
            _MyReader.Decoders.I2OF5.Enabled = true;
            _MyReader.Decoders.I2OF5.MinimumLength = 0;
            _MyReader.Decoders.I2OF5.MaximumLength = 0;
            _MyReader.Decoders.EAN13.Enabled = true;
            _MyReader.Decoders.EAN8.Enabled = true;
            _MyReader.Decoders.PDF417.Enabled = true;
            _MyReader.Decoders.PDF417.MinimumLength = 0;
            _MyReader.Decoders.PDF417.MaximumLength = 0;
            _MyReader.Decoders.UPCA.Enabled = true;
            _MyReader.Decoders.UPCE1.Enabled = true;
            _MyReader.Decoders.UPCE0.Enabled = true;


            _MyReader.Parameters.Feedback.Success.BeepTime = 500;
            _MyReader.Parameters.Feedback.Success.BeepFrequency = 3500;
            _MyReader.Parameters.Feedback.Success.WaveFile = @"\windows\decode.wav";

            _IsReaderAvailable = true;

            return true;
        }

        /// <summary>
        /// Terminates use and references to barcode scanning object.
        /// </summary>
        public static void TermReader()
        {
            // Disabling comes before disposing, and nulling the field lets a later InitReader set
            // up a fresh reader.
            if (_MyReader != null)
            {
                _MyReader.Actions.Disable();
                _MyReader.Dispose();
                _MyReader = null;
                _IsReaderAvailable = false;
            }
            if (_MyReaderData != null)
            {
                _MyReaderData.Dispose();
                _MyReaderData = null;
            }

        }

        public static void StartRead()
        {
            if (_MyReader != null && _MyReaderData != null)
            {
                // StopRead removes whatever MyEventHandler holds at that moment, so replacing the
                // handler between StartRead and StopRead leaves the old one attached.
                _MyReader.ReadNotify += _MyEventHandler;

                // A second read is not queued while the buffer still waits on an earlier one.
                if (!_MyReaderData.IsPending)
                    _MyReader.Actions.Read(_MyReaderData);
            }
        }

        public static void StopRead()
        {
            if (_MyReader != null)
            {
                _MyReader.ReadNotify -= _MyEventHandler;
                // Flush cancels outstanding reads after the handler has been removed.
                _MyReader.Actions.Flush();
            }
        }

        /// <summary>
        /// The soft trigger can be triggered at anytime without the reader knowing a trigger occured.
        /// Toggling the trigger will activate the trigger or fire it off.
        /// </summary>
        public static void ToggleTrigger()
        {
            // Without an initialized reader the call does nothing.
            if (_MyReader == null)
            {
                return;
            }

            _MyReader.Actions.ToggleSoftTrigger();
        }
    }
}
