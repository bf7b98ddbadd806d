/*
 * Decodes one block of device registers into display fields: identity, production date, firmware
 * versions, status, gas readings, temperatures, fault flags and usage counters. The constructor
 * reads the array by fixed index, so it needs at least 42 registers. Registers 21 to 23, 25 to 29
 * and 36 to 39 are not read. Most values are scaled and kept as strings.
 */
namespace SensorCalibrator
{
    public class Information
    {
        public UInt16 Device_ID;
        public string Device_sn;
        public string Device_Prod_Date;
        public string HW_rev;
        public string Boot_FW_ver;
        public string App_FW_ver;
        public UInt16 Device_time;
        public UInt16 Sensor_time;
        public UInt16 Modbus_Addr;
        public DeviceStatus Device_Status;
        public int Target_Gas;
        public int Target_Gas_Range;
        public string Gas_Concentration_PPM;
        public string LFL;
        public string Gas_Concentration_Volume_Perc;
        public string Gas_Concentration_mgm3;
        public Int16 Processor_Temperature;
        public Int16 Sensor_Temperature;
        public UInt16 Current_Loop_Value;
        public Fault Fault_Bitmap;
        public string Startup;
        public string Device_TurnOn_Times;
        public string Device_PreAlarms_Times;
        public string Device_Alarm_Times;
        public string Device_Faults_Times;
        public string Device_Corrections_Times;
        public string Device_DaysLeft_Times;
        public string LFL_TargetGas;
        public string Molecolar_Weight_TargetGas;
        public Months MM;
        public string YY;
        
        

        public Information(ushort[] data)
        {
            Device_ID = data[0];
            // The decimal values of registers 1 and 2 are joined without padding, so 12 and 345
            // give "12345".
            Device_sn = string.Format("{0}{1}", data[1], data[2]);
            // The high byte of register 3 is printed as two hex digits after "20", so 0x24 gives
            // "2024".
            YY = string.Format("20{0}", ((byte)((data[3] >> 8) &0x00FF)).ToString("X2"));            
            // The low byte is printed as two hex digits and parsed into Months, so 0x05 becomes
            // "05" and then month value 5; a zero result falls back to JAN.
            MM = (Months)Enum.Parse(typeof(Months), ((byte)(data[3] & 0x00FF)).ToString("X2"));
            if (MM == 0) MM = Months.JAN;

            Device_Prod_Date = string.Format("{0}-{1}", MM, YY);            
            HW_rev = data[4].ToString();
            // The raw register is divided by ten, so 23 gives 2.3.
            Boot_FW_ver = (Convert.ToDecimal(data[5].ToString("#.0")) / 10).ToString() ;
            App_FW_ver = (Convert.ToDecimal(data[6].ToString("#.0")) / 10).ToString();
            Device_time = data[7];
            Modbus_Addr= data[8];
            Device_Status = (DeviceStatus)(Convert.ToInt32(data[9]));
            Target_Gas = Convert.ToInt32(data[10]);
            Target_Gas_Range = Convert.ToInt32(data[11]);
            // A range of zero is replaced by 8.
            if (Target_Gas_Range == 0) Target_Gas_Range = 8;

            var bytes = new byte[4];
            // Registers 12 and 13 are arranged as in ThreshHold, read as a float, rounded to two
            // decimals and then divided by 1000.
            bytes[0] = (byte)(data[13] & 0x00FF);
            bytes[1] = (byte)(data[13] >> 8);           
            bytes[2] = (byte)(data[12] & 0x00FF);
            bytes[3] = (byte)(data[12] >> 8);
            Array.Reverse(bytes, 0, bytes.Length);
            Gas_Concentration_PPM = (Convert.ToDecimal(BitConverter.ToSingle(bytes, 0).ToString("#.00"))/1000).ToString();
            // These are fixed-point registers: LFL and mg/m3 are in tenths and volume percent in
            // hundredths, so 255 gives 25.5 for LFL.
            LFL = (Convert.ToDecimal(data[14].ToString("#.00"))/10).ToString();
            Gas_Concentration_Volume_Perc = (Convert.ToDecimal(data[15].ToString("#.00"))/100).ToString();
            Gas_Concentration_mgm3 = (Convert.ToDecimal(data[16].ToString("#.00")) / 10).ToString();
            // Casting to short makes raw values from 0x8000 up negative, e.g. 65535 becomes -1.
            Processor_Temperature = (short)data[17];
            Sensor_Temperature = (short)data[18];
            Current_Loop_Value = data[19];
            Fault_Bitmap = (Fault)Convert.ToInt32(data[20]);
            Startup= data[24].ToString();
            Device_TurnOn_Times = data[30].ToString();
            Device_PreAlarms_Times = data[31].ToString();
            Device_Alarm_Times = data[32].ToString();
            Device_Faults_Times = data[33].ToString();
            Device_Corrections_Times = data[34].ToString();
            Device_DaysLeft_Times = data[35].ToString();
            LFL_TargetGas = data[40].ToString();
            Molecolar_Weight_TargetGas = data[41].ToString();
        }
    }
}
