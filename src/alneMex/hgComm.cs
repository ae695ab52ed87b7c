/*
 * Exchanges typed values with a USB HID device: each value is keyed by a module byte and a mode
 * byte and held as an hgData entry in hgComm.DataList. FindData returns the entry for a key,
 * creating it on first use, so incoming packets, file loads and user edits all update the same
 * shared object. Outgoing values are packed into 65-byte reports by SendData and passed to the
 * device in the static usb port, which SetUSB must set before anything is sent while Connected is
 * true. Incoming reports go through ReceiveData to hgData.SetDataMicom, which rebuilds
 * multi-packet payloads and raises OnDataReceived once every byte has arrived.
 */
namespace alneMex {
    using UsbLibrary;
    
    /// <summary>
    /// NumericUpDown variant whose constructor hides and disables the first child control.
    /// </summary>
    public class NumericEditBox : System.Windows.Forms.NumericUpDown {
        public NumericEditBox() {
            this.Controls[0].Visible = false;
            this.Controls[0].Enabled = false;
        }

    }

    /// <summary>
    /// Module codes: 224 to 239 are the event, struct, debug and error modules that SetDataMicom
    /// reassembles as multi-packet payloads, and 240 to 255 are modules carrying a single double.
    /// </summary>
    public class hgComm {  
        public const System.Byte MAIN_EVENT = 224;
        public const System.Byte MAIN_EVENT_CAM_0 = 225;
        public const System.Byte MAIN_EVENT_CAM_1 = 226;
        public const System.Byte MAIN_EVENT_CAM_2 = 227;
        public const System.Byte MAIN_EVENT_CAM_3 = 228;
        public const System.Byte CAM_EVENT_CAM_0 = 229;
        public const System.Byte CAM_EVENT_CAM_1 = 230;
        public const System.Byte CAM_EVENT_CAM_2 = 231;
        public const System.Byte CAM_EVENT_CAM_3 = 232;
        public const System.Byte STRUCT_MODULE = 237;
        public const System.Byte DEBUG_MODULE = 238;
        public const System.Byte ERROR_MODULE = 239;
        public const System.Byte MAIN = 240;
        public const System.Byte CAM_0 = 245;
        public const System.Byte CAM_1 = 246;
        public const System.Byte CAM_2 = 247;
        public const System.Byte CAM_3 = 248;
        public const System.Byte STRUCT = 253;
        public const System.Byte DEBUG = 254;
        public const System.Byte ERROR = 255;

        /// <summary>
        /// Values for the direction byte at report offset 3; ReceiveData also treats an incoming
        /// direction of 2 as an error reply.
        /// </summary>
        public const System.Byte READ = 0;
        public const System.Byte WRITE = 1;

        /// <summary>
        /// Static, so every hgComm instance sends through the port set by the most recent SetUSB
        /// call.
        /// </summary>
        public static UsbHidPort usb;
        public System.Boolean Connected;
        /// <summary>
        /// Set by hgData.SetDataUser after most writes and cleared for MAIN_EVENT modes 16 and 18.
        /// </summary>
        public System.Boolean NeedToWriteFlash;
        public System.Collections.Generic.List<hgData> DataList;
        /// <summary>
        /// Any exception thrown while setting up the list and flags is swallowed.
        /// </summary>
        public hgComm() {
            try {
                DataList = new System.Collections.Generic.List<hgData>();
                this.ListRemoveAll();
                Connected = false;
                NeedToWriteFlash = false;
            }
            catch {
            }   
        }
        public void SetUSB(UsbLibrary.UsbHidPort USB) {
            usb = null;
            usb = USB;
        }
        
        // 파일 저장 및 읽기
        // 데이터 리스트 저장 및 읽기
        
        public void SaveFileDataList(string FileName)
        {
            // FileMode.CreateNew fails if the file exists, so any old file is deleted first.
            try {
                if (System.IO.File.Exists(FileName)) {
                    System.IO.File.Delete(FileName);
                }
                
                hgData data;
                System.IO.FileStream file = new System.IO.FileStream(FileName, System.IO.FileMode.CreateNew);
                System.IO.BinaryWriter bw = new System.IO.BinaryWriter(file);
                // Each record is 10 bytes: module byte, mode byte, then the value as an 8-byte
                // double; LongData is not saved.
                for (System.Int32 i = 0; i < DataList.Count; i++) {
                    data=DataList[i];
                    bw.Write(data.Module);
                    bw.Write(data.Mode);
                    bw.Write(data.Data);
                }
                bw.Close();
                file.Close();
            }
            catch {
            }
        }

        public void ReadFileDataList(string FileName)
        { 
            // Any exception ends the load silently, keeping the records already applied.
            try {
                hgData data;
                using (System.IO.FileStream file = new System.IO.FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (System.IO.BinaryReader br = new System.IO.BinaryReader(file)) {
                    // Reads records until ReadByte or ReadDouble throws at end of file; a trailing
                    // partial record is dropped.
                    while (true) {
                        System.Byte Module = br.ReadByte();
                        System.Byte Mode = br.ReadByte();
                        System.Double Data = br.ReadDouble();
                        // FindData creates entries for keys not yet in the list, and each record
                        // raises OnDataReceived as it is applied.
                        data = FindData(Module, Mode);
                        data.Data = Data;
                        data.Status = DataStatusType.ReadFromFile;
                        this.RaiseOnDataReceivedEvent(data);
                    }
                }
            }
            catch {
            }
        }

        
        // 리스트 처리
        public hgData FindData(System.Byte Module, System.Byte Mode)
        {
            // Linear search on the (Module, Mode) pair; on a miss a new entry is appended, so the
            // result is never null and each key appears once.
            hgData data = null;
            if (DataList.Count > 0) {
                for (System.Int32 i = 0; i < DataList.Count; i++) {
                    if (DataList[i].Module == Module && DataList[i].Mode == Mode) {
                        data = DataList[i];
                        break;
                    }
                }
            }
            if (data==null) {
                data = new hgData(this, Module, Mode);
                DataList.Add(data);
            }
            return data;
        }

        public void ListRemoveAll()
        {
            // Removes from the front until the list is empty.
            while (DataList.Count > 0) {
                DataList.RemoveAt(0);
            }
        }
        

        
        // 송신 명령어
        // 데이터 송신
        public void SendData(System.Byte Module, System.Byte Mode, System.Byte Direction, System.UInt16 DataTotalSize, System.Byte PacketIndex, System.Byte[] Data)
        {
            // Nothing is sent while Connected is false.
            if (this.Connected == true) {
                // Report layout: byte 0 is zero, 1 module, 2 mode, 3 direction, 4 and 5 the total
                // size in BitConverter byte order, 6 packet index, then the payload from byte 7.
                System.Byte[] SendBuffer = new System.Byte[65];
                System.Byte[] SizeByte = System.BitConverter.GetBytes(DataTotalSize);
                SendBuffer[0] = 0x00;
                SendBuffer[1] = Module;
                SendBuffer[2] = Mode;
                SendBuffer[3] = Direction;
                SendBuffer[4] = SizeByte[0];
                SendBuffer[5] = SizeByte[1];
                SendBuffer[6] = PacketIndex;
                // Data must hold at least eight bytes, as the first eight are always copied.
                SendBuffer[7] = Data[0];
                SendBuffer[8] = Data[1];
                SendBuffer[9] = Data[2];
                SendBuffer[10] = Data[3];
                SendBuffer[11] = Data[4];
                SendBuffer[12] = Data[5];
                SendBuffer[13] = Data[6];
                SendBuffer[14] = Data[7];

                // Bytes past the eighth follow from offset 15; a 65-byte report fits at most 58
                // payload bytes, so DataTotalSize must be 58 or less.
                if (DataTotalSize > 8) {
                    System.Buffer.BlockCopy( Data, 8, SendBuffer, 15, DataTotalSize-8);
                }

                usb.SpecifiedDevice.SendData(SendBuffer);
            }
        }

        /// <summary>
        /// Single-packet form: the double's eight bytes fill offsets 7 to 14, whatever
        /// DataTotalSize says.
        /// </summary>
        public void SendData(System.Byte Module, System.Byte Mode, System.Byte Direction, System.UInt16 DataTotalSize, System.Byte PacketIndex, System.Double Data)
        {
            if (this.Connected == true) {
                System.Byte[] SendBuffer = new System.Byte[65];
                System.Byte[] SizeByte = System.BitConverter.GetBytes(DataTotalSize);
                System.Byte[] DataByte = System.BitConverter.GetBytes(Data);
            
                SendBuffer[0] = 0x00;
                SendBuffer[1] = Module;
                SendBuffer[2] = Mode;
                SendBuffer[3] = Direction;
                SendBuffer[4] = SizeByte[0];
                SendBuffer[5] = SizeByte[1];
                SendBuffer[6] = PacketIndex;
                SendBuffer[7] = DataByte[0];
                SendBuffer[8] = DataByte[1];
                SendBuffer[9] = DataByte[2];
                SendBuffer[10] = DataByte[3];
                SendBuffer[11] = DataByte[4];
                SendBuffer[12] = DataByte[5];
                SendBuffer[13] = DataByte[6];
                SendBuffer[14] = DataByte[7];

                usb.SpecifiedDevice.SendData(SendBuffer);
            }
        
        }

        public void SendRequest(System.Byte Module, System.Byte Mode)
        {
            // A read with size 0 and a zero payload.
            this.SendData(Module, Mode, READ, 0x00, 0x00, 0.00);
        }
 
        public void SendRequest(System.Byte Module, System.Byte Mode, System.Double Data)
        {
            // A read that carries an 8-byte argument, used for start/stop requests.
            this.SendData(Module, Mode, READ, 0x08, 0x00, Data);
        }
        
        public void SendDataDouble(System.Byte Module, System.Byte Mode, System.Double Data)
        {
            this.SendData(Module, Mode, WRITE, 0x08, 0x00, Data);
        }

   
        // 수신 처리
        public event DataReceivedEventHandler OnDataReceived;
        public event DataStartStopEventHandler OnDataStartStop;

        /// <summary>
        /// Parses one incoming report, using the same header layout that SendData writes.
        /// </summary>
        public void ReceiveData(System.Byte[] buffer) {
            
            hgData data;

            // Payload bytes per packet; a 65-byte report gives 58.
            System.Byte SendPacketSize = (System.Byte)(buffer.Length-7);

            System.Byte ReceiveModule;
            System.Byte ReceiveMode;
            System.Byte ReceiveDirection;
            System.UInt16 ReceiveSizeToSend;
            System.Byte ReceivePacketIndex;

            ReceiveModule = buffer[1];
            ReceiveMode = buffer[2];
            ReceiveDirection = buffer[3];
            ReceiveSizeToSend = System.BitConverter.ToUInt16( buffer, 4);
            ReceivePacketIndex = buffer[6];

            data = FindData( buffer[1], buffer[2]);

            // 데이터형이 에러면 음.
            if (ReceiveDirection == 2) {
                data.Status = DataStatusType.Error;
            }
            else {
                System.Int32 DataStartIndexOfReceiveBuffer = 7;

                // Copies a full packet while more bytes remain than fit, else the remainder; for a
                // total of 100 with 58 per packet, index 0 copies 58 and index 1 copies 100 - 58 =
                // 42.
                if ((ReceiveSizeToSend - (ReceivePacketIndex * SendPacketSize)) > SendPacketSize) {
                    data.SetDataMicom(ReceiveModule, ReceiveMode, ReceiveSizeToSend,
                                        ReceivePacketIndex, SendPacketSize,
                                        buffer, (System.Byte)DataStartIndexOfReceiveBuffer, SendPacketSize);
                }
                else {
                    data.SetDataMicom(ReceiveModule, ReceiveMode, ReceiveSizeToSend,
                                        ReceivePacketIndex, SendPacketSize,
                                        buffer, (System.Byte)DataStartIndexOfReceiveBuffer, 
                                        (System.Byte)(ReceiveSizeToSend - (ReceivePacketIndex * SendPacketSize)));
                }
            }
        
        }

        // Event 처리
        public virtual void RaiseOnDataReceivedEvent(hgData e)
        {
            // Copies the delegate to a local so the null check and the call use the same handler
            // list.
            DataReceivedEventHandler OnDataReceivedHandler = OnDataReceived;
            if (OnDataReceivedHandler != null) {
                OnDataReceivedHandler(this, e);
            }
        }
        public virtual void RaiseOnDataStartStopEvent(hgData e)
        {
            DataStartStopEventHandler OnDataStartStopHandler = OnDataStartStop;
            if (OnDataStartStopHandler != null) {
                OnDataStartStopHandler(this, e);
            }
        }

    }

    /// <summary>
    /// One value keyed by module and mode, passed as the event argument for both events.
    /// </summary>
    public class hgData : System.EventArgs {
        public System.Byte Module;
        public System.Byte Mode;
        public System.Double Data;
        public DataStatusType Status;

        /// <summary>
        /// Reassembled payload for modules 224 to 239; LongDataLen is its expected total size.
        /// </summary>
        public System.Byte[] LongData;
        public System.UInt16 LongDataLen;
        
        public System.Double StartStop;
        
        public System.Double DataTmp;
        
        public System.Boolean LongDataUsed;

        private hgComm hgUSB;
        /// <summary>
        /// Header plus payload as received, so handlers can read raw bytes.
        /// </summary>
        public System.Byte[] Packet;
        
        public hgData(hgComm p, System.Byte module, System.Byte mode)
        {
            hgUSB = p;
            Module = module;
            Mode = mode;
            Data = 0;
            LongDataLen = 0;
            Status = DataStatusType.NoData;
            LongDataUsed = false;
        }

        // Write되었을 때 받는 것.
        public void SetDataMicom(System.Byte module, System.Byte mode, 
                                System.UInt16 DataTotalSize, System.Byte PacketIndex, System.Byte PackDataSize, 
                                System.Byte[] buffer, System.Byte bufferStartIndex, System.Byte bufferLength) {
            
            try {
                this.Module = module;
                this.Mode = mode;
                this.Data = 0;

                // Multi-packet path for the event, struct, debug and error modules.
                if (module >= hgComm.MAIN_EVENT && module <= hgComm.ERROR_MODULE) {
                    this.LongDataUsed = true;
                    // Buffers are reallocated only when the total size changes, so a repeat of the
                    // same size overwrites the earlier bytes in place.
                    if (DataTotalSize != LongDataLen) {
                        LongData = new System.Byte[DataTotalSize];
                        Packet = new System.Byte[7 + DataTotalSize];
                    }
                    LongDataLen = DataTotalSize;
                    for (System.Int32 i = 0; i < bufferLength; i++) {
                        // Each packet lands at PacketIndex * PackDataSize, so packets may arrive
                        // in any order without overlapping.
                        LongData[i + PacketIndex * PackDataSize] = buffer[i + bufferStartIndex];
                    }
                    if (PacketIndex == 0) {
                        // Data takes the first eight payload bytes, decoded only from packet 0.
                        this.Data = System.BitConverter.ToDouble(buffer, bufferStartIndex);
                    }
                    if (bufferLength <= 8) {
                        // Header bytes 0 to 6 go into Packet only when this packet carries eight
                        // or fewer bytes.
                        for (System.Int32 i = 0; i < bufferStartIndex; i++) {
                            this.Packet[i] = buffer[i];
                        }
                    }
                    for (System.Int32 i = 0; i < bufferLength; i++) {
                        this.Packet[bufferStartIndex + i + PacketIndex * PackDataSize] = buffer[i + bufferStartIndex];
                    }
                }
                else {
                    this.LongDataUsed = false;
                    // Single-value path: Data is the double at offsets 7 to 14, and Packet ends up
                    // referring to the received buffer.
                    this.Data = System.BitConverter.ToDouble(buffer, bufferStartIndex);
                    this.Packet = new System.Byte[buffer.Length];
                    this.Packet = buffer;
                }
                this.Status = DataStatusType.Received;
                // The event fires once the bytes through this packet reach the total; with 58 per
                // packet and a total of 100 that is at index 1, since 58 + 42 = 100.
                if (PacketIndex * PackDataSize + bufferLength >= DataTotalSize) {
                    this.RaiseEvent();
                }
            }
            catch(System.Exception e) {
                // Failures, such as a packet index past the allocated buffers, are logged to the
                // console and the packet is dropped.
                System.Console.WriteLine("{0} Exception caught. -SetDataMicom()", e);
            }

        }

        // 읽어 오기.
        public void RaiseEvent() {
            hgUSB.RaiseOnDataReceivedEvent(this);
        }

        public void RaiseStartStopEvent() {
            hgUSB.RaiseOnDataStartStopEvent(this);
        }

        /// <summary>
        /// Asks the device for this key's current value; the reply arrives later through
        /// ReceiveData.
        /// </summary>
        public void SendRequest() {
            hgUSB.SendRequest(Module, Mode);
        }

        /// <summary>
        /// Records the start/stop value, sends it as a read argument and raises the start-stop
        /// event without waiting for a reply.
        /// </summary>
        public void SendRequestStartStop(System.Double data)
        {
            this.StartStop = data;
            hgUSB.SendRequest(this.Module, this.Mode, data);
            this.RaiseStartStopEvent();
        }

        
        /// <summary>
        /// Sends the value and raises OnDataReceived locally, except for the debug module, before
        /// any device reply.
        /// </summary>
        public void SetDataUser(System.Double data) {
            this.Data = data;
            this.Status = DataStatusType.RequestSent;
            hgUSB.SendDataDouble(Module, Mode, Data);
            // A write to MAIN_EVENT mode 16 or 18 leaves NeedToWriteFlash false; any other write
            // sets it true.
            if (Module == hgComm.MAIN_EVENT && Mode == 16) {
                hgUSB.NeedToWriteFlash = false;
            }
            else {
                hgUSB.NeedToWriteFlash = true;
            }
            if (Module == hgComm.MAIN_EVENT && Mode == 18) {
                hgUSB.NeedToWriteFlash = false;
            }
            if (Module != hgComm.DEBUG_MODULE) {
                this.RaiseEvent();
            }
        }
        
        /// <summary>
        /// Keeps the array and sends it with a total size of 8, so only its first eight bytes go
        /// out and it must hold at least eight.
        /// </summary>
        public void SetData8Array(System.Byte[] data) { 
            LongData = data;
            this.Status = DataStatusType.RequestSent;
            hgUSB.SendData(Module, Mode, hgComm.WRITE, 8, 0x00, LongData);
        }
        
    }
}
