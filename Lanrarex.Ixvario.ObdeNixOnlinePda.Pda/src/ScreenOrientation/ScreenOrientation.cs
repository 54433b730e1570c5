/*
 * Builds a Windows CE wide-character device-mode structure as a raw byte buffer and passes it to
 * ChangeDisplaySettingsEx in coredll.dll to rotate the display. SelfMarshalledStruct owns a
 * zero-filled byte array and reads or writes integers, chars and UTF-16 strings at byte offsets
 * using BitConverter and Buffer.BlockCopy. devicemodeW sizes that array to 192 bytes and maps each
 * field to a fixed offset. ScreenMode.ChangeMode sets only the orientation field and its flag,
 * then hands the backing array itself to the native call, so every offset must match the native
 * layout exactly.
 */
using System;
using System.Runtime.InteropServices;

namespace ScreenOrientation
{
    /// <summary>
    /// Callers address fields by byte offset. Each accessor throws from BitConverter,
    /// Buffer.BlockCopy or the array indexer when the offset plus the field width runs past the
    /// buffer.
    /// </summary>
    public class SelfMarshalledStruct
    {
        protected byte[] data ;

        public SelfMarshalledStruct(int size)
        {
            // The new array is zero-filled, so any field that is never set reads as 0 and reaches
            // native code as 0.
            data = new byte[size] ;
        }

        public char GetChar(int offset)
        {
            // BitConverter uses the platform's byte order, which is the order the native structure
            // uses on the same device.
            return BitConverter.ToChar(data,offset) ;
        }

        public void SetChar(int offset,char val)
        {
            // Copies exactly the 2 bytes of the char and leaves neighbouring bytes untouched; the
            // other setters copy 2 or 4 bytes in the same way.
            Buffer.BlockCopy(BitConverter.GetBytes(val),0,data,offset,2) ;
        }

        public int GetInt32(int offset)
        {
            return BitConverter.ToInt32(data,offset) ;
        }

        public void SetInt32(int offset,int val)
        {
            Buffer.BlockCopy(BitConverter.GetBytes(val),0,data,offset,4) ;
        }

        public uint GetUInt32(int offset)
        {
            return BitConverter.ToUInt32(data,offset) ;
        }

        public void SetUInt32(int offset,uint val)
        {
            Buffer.BlockCopy(BitConverter.GetBytes(val),0,data,offset,4) ;
        }

        public short GetInt16(int offset)
        {
            return BitConverter.ToInt16(data,offset) ;
        }

        public void SetInt16(int offset, short val)
        {
            Buffer.BlockCopy(BitConverter.GetBytes(val),0,data,offset,2) ;
        }

        public ushort GetUInt16(int offset)
        {
            return BitConverter.ToUInt16(data,offset) ;
        }

        public void SetUInt16(int offset, ushort val)
        {
            Buffer.BlockCopy(BitConverter.GetBytes(val),0,data,offset,2) ;
        }

        public string GetStringUni(int offset, int len)
        {
            // len counts bytes, not characters, so 64 bytes yield up to 32 UTF-16 characters.
            // Trailing '\0' padding is stripped, so an all-zero field gives an empty string.
            string str = System.Text.Encoding.Unicode.GetString(this.data, offset, len) ;
            return str.TrimEnd('\0') ;
        }

        public void SetStringUni(string str,int offset,int len)
        {
            // Unlike GetStringUni, len counts characters here: at most len characters are written
            // from offset, 2 bytes each, which is why devicemodeW passes 32 to fill a 64-byte
            // field. No terminator is added, and a null str throws.
            System.Text.Encoding.Unicode.GetBytes(str,0,Math.Min(str.Length,len),data,offset) ;
        }

        public byte this[int offset]
        {
            // Gives raw byte access; values come back unsigned, from 0 to 255.
            get { return data[offset] ; }
            set { data[offset] = value ; }
        }

        public object Get(System.Type t,int offset)
        {
            // Picks a reader by comparing t and its base type with Int32, Int16, UInt32, UInt16
            // and Byte, in that order. Non-primitive types and other primitives, such as Char,
            // Boolean or Int64, fall through to null.
            if(t.IsPrimitive)
            {
                if(t.BaseType == typeof(Int32) || t == typeof(Int32))
                    return GetInt32(offset) ;
                else if(t.BaseType == typeof(Int16) || t == typeof(Int16))
                    return GetInt16(offset) ;
                else if(t.BaseType == typeof(UInt32) || t == typeof(UInt32))
                    return GetInt32(offset) ;
                else if(t.BaseType == typeof(UInt16) || t == typeof(UInt16))
                    return GetUInt16(offset) ;
                else if(t.BaseType == typeof(Byte) || t == typeof(Byte))
                    return this[offset] ; // want unsigned here
            }
            return null ;
        }

        public void Set(System.Type t,int offset, object Val)
        {
            // Mirrors Get, but unboxes Val with a cast that throws InvalidCastException when its
            // boxed type differs from the chosen one, e.g. a boxed int with typeof(UInt16). A
            // string is written in full at offset, 2 bytes per character; any other type is
            // ignored.
            if(t.IsPrimitive)
            {
                if(t.BaseType == typeof(Int32) || t == typeof(Int32))
                    SetInt32(offset,(int)Val) ;
                else if(t.BaseType == typeof(Int16) || t == typeof(Int16))
                    SetInt16(offset,(short)Val) ;
                else if(t.BaseType == typeof(UInt32) || t == typeof(UInt32))
                    SetUInt32(offset,(uint)Val) ;
                else if(t.BaseType == typeof(UInt16) || t == typeof(UInt16))
                    SetUInt16(offset,(ushort)Val) ;
                else if(t.BaseType == typeof(Byte) || t == typeof(Byte))
                    this[offset] = (byte)Val ; // want unsigned here
            }
            else if(t == typeof(string))
                SetStringUni((string)Val,offset,((string)Val).Length) ;
        }

        public byte[] Data
        {
            // Returns the backing array itself, not a copy, so the native call sees every value
            // written through the accessors.
            get { return data ; }
        }
    }

    #region memory structures

    /// <summary>
    /// Layout: a 64-byte name at 0, the version and size words at 64 to 70, the field mask at 72,
    /// printer fields from 76 to 100, a 64-byte form name at 102, then display fields from 166 up
    /// to the 4-byte orientation at 188, which ends exactly at byte 192.
    /// </summary>
    public class devicemodeW : SelfMarshalledStruct
    {
        public devicemodeW():base(192)
        {
            // Stores the buffer length, 192, in the size field at offset 68; the native function
            // reads it to learn how much of the structure is present.
            this.dmSize = (ushort)Data.Length ;
        }

        public string dmDeviceName
        {
            // The getter reads 2*32 bytes and the setter writes at most 32 characters, so both
            // cover the same 64-byte span.
            get { return GetStringUni(0,2*32) ; }
            set { SetStringUni(value,0,32) ; }
        }

        public ushort dmSpecVersion
        {
            get { return GetUInt16(64) ; }
            set { SetUInt16(64,value) ; }
        }

        public ushort dmDriverVersion
        {
            get { return GetUInt16(66) ; }
            set { SetUInt16(66,value) ; }
        }

        public ushort dmSize
        {
            get { return GetUInt16(68) ; }
            set { SetUInt16(68,value) ; }
        }

        public ushort dmDriverExtra
        {
            get { return GetUInt16(70) ; }
            set { SetUInt16(70,value) ; }
        }

        public DM_Fields dmFields
        {
            // This bit mask tells the native call which fields carry values; it is stored as 4
            // bytes at offset 72.
            get { return (DM_Fields)GetUInt32(72) ; }
            set { SetUInt32(72,(uint)value) ; }
        }

        public DM_Orient dmOrientation
        {
            get { return (DM_Orient)GetInt16(76) ; }
            set { SetInt16(76,(short)value) ; }
        }

        public short dmPaperSize
        {
            get { return GetInt16(78) ; }
            set { SetInt16(78,value) ; }
        }

        public short dmPaperLength
        {
            get { return GetInt16(80) ; }
            set { SetInt16(80,value) ; }
        }

        public short dmPaperWidth
        {
            get { return GetInt16(82) ; }
            set { SetInt16(82,value) ; }
        }

        public short dmScale
        {
            get { return GetInt16(84) ; }
            set { SetInt16(84,value) ; }
        }

        public short dmCopies
        {
            get { return GetInt16(86) ; }
            set { SetInt16(86,value) ; }
        }

        public short dmDefaultSource
        {
            get { return GetInt16(88) ; }
            set { SetInt16(88,value) ; }
        }

        public short dmPrintQuality
        {
            get { return GetInt16(90) ; }
            set { SetInt16(90,value) ; }
        }

        public short dmColor
        {
            get { return GetInt16(92) ; }
            set { SetInt16(92,value) ; }
        }

        public short dmDuplex
        {
            get { return GetInt16(94) ; }
            set { SetInt16(94,value) ; }
        }

        public short dmYResolution
        {
            get { return GetInt16(96) ; }
            set { SetInt16(96,value) ; }
        }

        public short dmTTOption
        {
            get { return GetInt16(98) ; }
            set { SetInt16(98,value) ; }
        }

        public short dmCollate
        {
            get { return GetInt16(100) ; }
            set { SetInt16(100,value) ; }
        }

        public string dmFormName
        {
            get { return GetStringUni(102,2*32) ; }
            set { SetStringUni(value,102,32) ; }
        }

        public ushort dmLogPixels
        {
            get { return GetUInt16(166) ; }
            set { SetUInt16(166,value) ; }
        }
        public uint dmBitsPerPel
        {
            get { return GetUInt32(168) ; }
            set { SetUInt32(168,value) ; }
        }
        public uint dmPelsWidth
        {
            get { return GetUInt32(172) ; }
            set { SetUInt32(172,value) ; }
        }
        public uint dmPelsHeight
        {
            get { return GetUInt32(176) ; }
            set { SetUInt32(176,value) ; }
        }
        public uint dmDisplayFlags
        {
            get { return GetUInt32(180) ; }
            set { SetUInt32(180,value) ; }
        }
        public uint dmDisplayFrequency
        {
            get { return GetUInt32(184) ; }
            set { SetUInt32(184,value) ; }
        }
        public DMD dmDisplayOrientation
        {
            // Stored as 4 bytes at offset 188, the last field in the buffer.
            get { return (DMD)GetUInt32(188) ; }
            set { SetUInt32(188,(uint)value) ; }
        }
    }

    #endregion memory structures

    #region main class

    public class ScreenMode
    {
	public const int PORTRAIT = 0;

	[DllImport("coredll.dll", EntryPoint="ChangeDisplaySettingsEx")]
	internal static extern CDSRet ChangeDisplaySettingsEx(string lpszDeviceName,
		byte[] lpDevMode, IntPtr hwnd, CDSFlags dwflags, IntPtr lParam);

	public string ChangeMode(int degree)
	{
		// Passing a null device name selects the primary display, and only the orientation flag is
		// set in dmFields, so the other zeroed fields are not applied.
		devicemodeW dm = new devicemodeW();
		dm.dmFields = DM_Fields.DM_DISPLAYORIENTATION;

		// Only 0, 90, 180 and 270 are matched; any other degree leaves the orientation bytes at
		// zero and still makes the call.
		if (degree == 0) dm.dmDisplayOrientation = DMD.DMDO_0;
		if (degree == 90) dm.dmDisplayOrientation = DMD.DMDO_90;
		if (degree == 180) dm.dmDisplayOrientation = DMD.DMDO_180;
		if (degree == 270) dm.dmDisplayOrientation = DMD.DMDO_270;
		
		// A zero flags value asks for the change to take effect immediately; the window handle and
		// lParam are passed as zero.
		CDSRet result = ChangeDisplaySettingsEx(null,dm.Data,IntPtr.Zero,(CDSFlags)0,IntPtr.Zero);
		
		// Concatenation turns the CDSRet value into its enum name, or its number when the value
		// has no name. A failed change raises no exception, so callers must inspect the returned
		// string.
		return  ""+result;
	}
}
#endregion main class
}
