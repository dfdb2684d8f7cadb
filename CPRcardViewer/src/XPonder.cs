using System;
using System.IO;

namespace CPRcardViewer
{
    using OBID;

    /// <summary>
    /// Selects one ISO 15693 card from the reader's inventory and reads or writes its blocks
    /// through the ISO host command, addressing the card by its serial number.
    /// </summary>
    public class XPonder
    {
        internal const int TableTransponders = 2;
        private const long DbTransponderType = 0x08000001L;
        internal const long DbSerialNumber = 0x08000002L;
        private const long DbReceiveData = 0x04000001L;
        private const long DbTransmitData = 0x04000002L;
        private const long DbBlockSize = 0x04000004L;
        private const byte IsoHostCommand = 0xB0;
        private const byte InventoryCommand = 0x01;
        private const byte ReadMultipleBlocksCommand = 0x23;
        private const byte WriteMultipleBlocksCommand = 0x24;
        private const byte BlockSize4 = 0x04;

        private FedmIscReader myReader;
        private bool xPondConnected;
        private string myTag = "";
        /// <summary>
        /// -1 after an inventory that found no type "03" entry; every transfer checks for this
        /// before touching the table.
        /// </summary>
        private int myTableIdx = 0;

        private string mySerNum = "";

        public XPonder(FedmIscReader reader)
        {
            myReader = reader;
        }

        // Get the xPonder setup and ready for transfers, if it's not there then return false
        public bool SetUpTransponder()
        {
            if (!xPondConnected)
            {
                if (ConnectToTransponder() == false)
                {
                    return (xPondConnected);
                }
                // The serial is a hex string, two characters per byte, so a 16-character serial
                // gives a length of 8.
                byte myByte = Convert.ToByte(mySerNum.Length / 2);

                myReader.SetData("03 10 08 01 01 00 00", (Byte)0); // Reset the table indexes
                myReader.SetData("03 10 23 00 32 00 00", mySerNum); // Set the local Semaphore Serial number
                myReader.SetData("03 10 08 01 01 00 03", (Byte)1); // Set the Index 1 to ISO 0x01 (ISO15693) also check the table counter is on
                myReader.SetData("03 10 08 01 01 05 01", true); // Set the UID check flag to true for this table entry. Will return an error if the xPondID doesn't match the RFidID.
                myReader.SetData("03 10 08 01 01 04 01", false); // Set the write back flag to false for this table entry.
                myReader.SetData("03 10 09 00 01 00 00", myByte); // Set Transponder Command Buffer Length to the ID of the transponder
                myReader.SetData("03 10 09 01 01 00 02", (Byte)3); // Set Transponder Command Buffer to the Non-crazy version of the number
                myReader.SetData("03 10 24 00 01 00 00", (Byte)0); // Turn off the on-board buzzer? 

            }

            return (xPondConnected);
        }

        /// <summary>
        /// Unlike SetUpTransponder, this reloads the addressed-mode settings on every call, so it
        /// can follow a read that changed the command byte.
        /// </summary>
        public bool SetToWrite()
        {
            if (!xPondConnected)
            {
                if (ConnectToTransponder() == false)
                {
                    return (xPondConnected);
                }
            }
            byte myByte = Convert.ToByte(mySerNum.Length / 2);

            myReader.SetData("03 10 08 01 01 00 00", (Byte)0); // Reset the table indexes
            myReader.SetData("03 10 23 00 32 00 00", mySerNum); // Set the local Semaphore Serial number
            myReader.SetData("03 10 08 01 01 00 03", (Byte)1); // Set the Index 1 to ISO 0x01 (ISO15693) also check the table counter is on
            myReader.SetData("03 10 08 01 01 05 01", true); // Set the UID check flag to true for this table entry. Will return an error if the xPondID doesn't match the RFidID.
            myReader.SetData("03 10 08 01 01 04 01", false); // Set the write back flag to false for this table entry.
            myReader.SetData("03 10 09 00 01 00 00", myByte); // Set Transponder Command Buffer Length to the ID of the transponder
            myReader.SetData("03 10 09 01 01 00 02", (Byte)3); // Set Transponder Command Buffer to the Non-crazy version of the number
            myReader.SetData("03 10 24 00 01 00 00", (Byte)0); // Turn off the on-board buzzer? 

            return (xPondConnected);
        }
        /// <summary>
        /// xPondConnected becomes true only when a card was selected, so a failed inventory is
        /// tried again on the next call.
        /// </summary>
        private bool ConnectToTransponder()
        {
            bool tagMatch = false;

            myReader.SetData("03 10 08 00 01 00 00", InventoryCommand);
            myReader.SetData("03 10 08 01 01 00 00", (Byte)0); // resets table indexes to 0
            try
            {
                int result = myReader.ResetTable(TableTransponders);
                if (result < 0)
                    Console.WriteLine(myReader.GetErrorText(result));

                result = myReader.SendProtocol(IsoHostCommand);
                if (result < 0)
                    Console.WriteLine(myReader.GetErrorText(result));

                int tableLen = myReader.GetTableLength(TableTransponders);
                string[] myTypes = new string[tableLen];
                string[] mySerNums = new string[tableLen];
                myTableIdx = -1;

                Console.WriteLine("Number of available transponders: {0}", myReader.GetTableLength(TableTransponders));
                if (tableLen > 0)
                {
                    // With several matching cards the last one in the table wins, and it replaces
                    // both the index and the serial number.
                    for (int i = 0; i < myReader.GetTableLength(TableTransponders); i++)
                    {
                        myReader.GetTableData(i, TableTransponders, DbTransponderType, out myTypes[i]);
                        // Transponder type "03" is taken as ISO 15693; entries of any other type
                        // are skipped.
                        if (myTypes[i].Equals("03"))
                        {
                            myTableIdx = i;
                            myTag = "ISO15693";
                            myReader.GetTableData(i, TableTransponders, DbSerialNumber, out mySerNums[i]);
                            mySerNum = mySerNums[i];
                            tagMatch = true;

                        }
                    }
                    if (myTableIdx == -1)
                    {
                        Console.WriteLine("Can't find transponder index in table");
                        return false;
                    }
                }
            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            xPondConnected = tagMatch;
            return tagMatch;
        }

        // Read the data via the hf subsystem and copy it to the rf subsystem.

        public bool ReadSectorData(UInt16 dbAddr, UInt16 numBlks, ref Byte[] sectorData)
        {
            int retCode = myReader.SetData("03 10 09 02 02 00 00", (UInt32)dbAddr); // set the initial blockaddress
            myReader.SetData("03 10 08 00 01 00 00", ReadMultipleBlocksCommand); // read command
            myReader.SetData("03 10 09 04 01 00 00", (UInt32)numBlks); // Number of Blocks to be read from Transponders

            try
            {
                retCode = myReader.SendProtocol(IsoHostCommand);
            }
            catch (System.Exception)
            {
                Console.WriteLine("Error reading {0} blocks from addr 0x{1:X4}", numBlks, dbAddr);
                return false;
            }

            if (retCode != 0)
            {
                Console.WriteLine("Error {0} reading from addr 0x{1:X4}", retCode, dbAddr);
                return false;
            }

            if (myTableIdx == -1)
            {
                Console.WriteLine("Can't find transponder index in table");
                return false;
            }

            Byte blockSize = 0;
            myReader.GetTableData(myTableIdx, TableTransponders, DbBlockSize, out blockSize);
            // Only 4-byte blocks are accepted, since each block is copied as a 4-byte buffer.
            if (blockSize != BlockSize4)
            {
                Console.WriteLine("Block Size not correct, Abort");
                return false;
            }

            int status;
            Byte[] blockBuffer = new byte[4];

            MemoryStream ms = new MemoryStream();

            for (int i = 0; i < numBlks; i++)
            {
                UInt16 currentBlk = (UInt16)(dbAddr + i);
                status = myReader.GetTableData(myTableIdx,
                                            TableTransponders,
                                            DbReceiveData,
                                            (int)currentBlk, out blockBuffer);

                // A failed block read ends the read, so no other block's bytes stand in for it.
                if (status < 0)
                {
                    Console.WriteLine("ReadTableData error: {0}", status);
                    return false;
                }
                ms.Write(blockBuffer, 0, blockBuffer.Length);
            }
            // The result is numBlks * 4 bytes long; reading 3 blocks gives 12 bytes.
            sectorData = ms.ToArray();

            return true;
        }

        /// <summary>
        /// Every block is filled from the same blockData array, so the caller supplies one block's
        /// bytes, and the command is sent only after all blocks are staged.
        /// </summary>
        public bool WriteBlockData(UInt16 dbAddr, UInt16 numBlks, byte[] blockData)
        {
            int retCode, i;

            if (myTableIdx == -1)
            {
                Console.WriteLine("Can't find transponder index in table");
                return false;
            }

            myReader.SetData("03 10 09 02 02 00 00", (UInt32)dbAddr); // set the initial blockaddress
            // The block count is cast to a single byte here, so counts above 255 wrap.
            myReader.SetData("03 10 09 04 01 00 00", (Byte)numBlks); // Number of Blocks to be written from Transponders

            myReader.SetTableData(myTableIdx, TableTransponders,
                                    DbBlockSize, BlockSize4);

            myReader.SetData("03 10 08 00 01 00 00", WriteMultipleBlocksCommand); // write command

            int status;
            UInt16 currentBlk;

            for (i = 0; i < numBlks; i++)
            {
                currentBlk = (UInt16)(dbAddr + i);
                status = myReader.SetTableData(myTableIdx, TableTransponders,
                                        DbTransmitData,
                                        (int)currentBlk, blockData);

                if (status < 0)
                {
                    Console.WriteLine("ReadTableData error: {0}", status);
                    return false;
                }
            }
            try
            {
                retCode = myReader.SendProtocol(IsoHostCommand);
            }
            catch (System.Exception)
            {
                Console.WriteLine("Error writing {0} blocks to addr 0x{1:X4}", numBlks, dbAddr);
                return false;
            }

            if (retCode != 0)
            {
                Console.WriteLine("Error {0} writing to addr 0x{1:X4}", retCode, dbAddr);
                return false;
            }
            return true;
        }
        public string getTagID()
        {
            return myTag;
        }
        public string getSerialNum()
        {
            if (mySerNum.Length < 2)
            {
                return "";
            }
            // Drops the first six characters of the stored serial; a serial of 2 to 5 characters
            // passes the length check and makes Remove throw.
            string result = mySerNum.Remove(0, 6);
            return result;
        }
    }
}
