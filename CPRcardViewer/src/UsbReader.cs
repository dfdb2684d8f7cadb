/*
 * Connects a USB RFID reader and polls it for cards, calling the parent form's NewCard when the
 * reported serial number changes. InitReader must run first: it stores the form and reader, sizes
 * the transponder table, registers this object as listener and turns polling on. WaitForCard then
 * loops, each pass resetting RF, sending a host command and reading the last table entry's serial
 * number. It returns when the reader reports no card or a table read fails, and breaks out with
 * polling off when the reader cannot be reached. PausePolling, ResumePolling and DieNicely share
 * the polling flag with that loop.
 */
using System;

namespace CPRcardViewer
{
    using OBID;

    public class UsbReader : FeIscListener
    {
        //Delegate support for polling the Reader and software events.
        public delegate void DelegateOnReceiveProtocol(string receiveprotocol);
        public delegate void DelegateOnSendProtocol(string sendprotocol);

        private FedmIscReader myReader;
        private MainForm myParent;
        /// <summary>
        /// Read on every pass of WaitForCard; while false the loop skips all reader commands and
        /// checks again.
        /// </summary>
        private bool polling;
        /// <summary>
        /// Serial number last reported; it is emptied when no card is seen, so the same card laid
        /// down again counts as new.
        /// </summary>
        private string lastSN;

        public UsbReader()
        {
        }

        public bool InitReader(MainForm parent, FedmIscReader reader)
        {
            myParent = parent;
            myReader = reader;

            // Sizes the transponder table that WaitForCard and XPonder read from.
            myReader.SetTableSize(XPonder.TableTransponders, 5, 2047, 512, 2047, 512);

            myReader.AddEventListener(this, 1);
            myReader.AddEventListener(this, 2);
            myReader.AddEventListener(this, 3);
            myReader.AddEventListener(this, 2);
            myReader.SetProtocolFrameSupport(2);

            // Connect to whatever it finds.
            if (myReader.Connected)
            {
                myReader.DisConnect();
            }
            // Connection errors are only logged; InitReader still turns polling on and returns
            // true, so a missing reader first shows up in WaitForCard.
            try
            {
                myReader.ConnectUSB(0);
            }
            catch (FePortDriverException e)
            {
                Console.WriteLine(e.ToString());
            }
            catch (FeReaderDriverException e)
            {
                Console.WriteLine(e.ToString());
            }
            catch (FedmException e)
            {
                Console.WriteLine(e.ToString());
            }
            polling = true;
            return true;
        }
        public void WaitForCard()
        {
            int status = 0;

            while (true)
            {
                if (!polling)
                    continue;

                // Each pass sets the inventory command and resets table indexes and the table
                // before sending, so entries from the previous pass do not remain.
                myReader.SetData("03 10 08 00 01 00 00", MsRFIDReader.ISO_CMD_INVENTORY);
                myReader.SetData("03 10 08 01 01 00 00", (Byte)0);
                myReader.ResetTable(XPonder.TableTransponders);

                try
                {
                    // Any exception here or from the host command is taken as no reader: the user
                    // is told, polling goes off and the loop ends.
                    myReader.SendProtocol(MsRFIDReader.RFID_CTRL_RF_RESET);
                }
                catch (System.Exception e)
                {
                    Console.WriteLine("Exception {0}", e);
                    System.Windows.Forms.MessageBox.Show("No RFID Reader found, Please plug in the reader (again, if necessary) and restart the application");

                    polling = false;
                    break;
                }

                try
                {
                    status = myReader.SendProtocol(MsRFIDReader.ISO_CMD_HOST);
                }
                catch (System.Exception e)
                {
                    Console.WriteLine("Exception {0}", e);
                    System.Windows.Forms.MessageBox.Show("No RFID Reader found, Please plug in the reader (again, if necessary) and restart the application");

                    polling = false;
                    break;
                }

                // Only OK and more-data go on to read the table; any other status ends the wait as
                // no card, emptying lastSN and logging only when a card was last seen or on the
                // first pass, while lastSN is still null.
                switch (status)
                {
                    case MsRFIDReader.RFID_STAT_OK:
                    case MsRFIDReader.RFID_STAT_IF_MORE_DATA:
                        break;

                    default:
                        if (lastSN != "") Console.WriteLine("No Card, status {0}", status);
                        lastSN = "";
                        return;
                }
                // Only the last entry is read: with tableLen 3, index 2's serial number is
                // compared and entries 0 and 1 are ignored.
                int tableLen = myReader.GetTableLength(XPonder.TableTransponders);
                string[] data = new string[tableLen];
                if (tableLen > 0)
                {
                    int i = tableLen - 1;
                    try
                    {
                        myReader.GetTableData(i, XPonder.TableTransponders, XPonder.DbSerialNumber, out data[i]);
                    }
                    catch (System.Exception e)
                    {
                        Console.WriteLine("Exception with index {0}, tableLen {1}", i, tableLen);
                        Console.WriteLine("Exception {0}, index {0}", e);
                        // Ends this wait, as no card does; polling stays on, so the next wait retries.
                        return;
                    }
                    // Check if the card is a new one or the same
                    if (lastSN != data[i])
                    {
                        // The same serial on consecutive passes gives no new call, so a card left
                        // on the reader triggers NewCard once.
                        lastSN = data[i];
                        myParent.NewCard();
                        Console.WriteLine("New Card");
                    }
                }
            }
        }

        public FedmIscReader GetReader() { return myReader; }
        public bool Polling() { return polling; }
        /// <summary>
        /// Only flips the flag; a WaitForCard already looping keeps running but skips the reader
        /// until ResumePolling.
        /// </summary>
        public void PausePolling() { polling = false; }
        public void ResumePolling() { polling = true; }

        /// <summary>
        /// Stops polling and, while connected, removes the listener registrations made in
        /// InitReader and clears the table; the connection itself stays open.
        /// </summary>
        public void DieNicely()
        {
            polling = false;
            if (myReader.Connected)
            {
                myReader.RemoveEventListener(this, 3);
                myReader.RemoveEventListener(this, 2);
                myReader.RemoveEventListener(this, 1);
                myReader.RemoveEventListener(this, 2);
                myReader.ResetTable(XPonder.TableTransponders);
            }
        }


        /// <summary>
        /// Closes the connection only; the polling flag is left as it is.
        /// </summary>
        public void ReaderDisconnect()
        {
            myReader.DisConnect();
            Console.WriteLine("Check the Working Mode of Reader!", "ERROR");
        }


        /// <summary>
        /// The listener callbacks are empty, so protocol traffic reported to this object is
        /// ignored.
        /// </summary>
        public void OnReceiveProtocol(FedmIscReader reader, byte[] receiveProtocol)
        {
        }


        public void OnReceiveProtocol(FedmIscReader reader, string receiveProtocol)
        {
        }


        public void OnSendProtocol(FedmIscReader reader, byte[] sendProtocol)
        {
        }


        public void OnSendProtocol(FedmIscReader reader, string sendProtocol)
        {
        }

    }
}
