namespace TELVONO
{
    /// <summary>
    /// One LED driver model: its identity as read from bank 2 (addresses 0-1), its name and its
    /// current limits.
    /// </summary>
    public class Product
    {
        public string deviceID_str;
        public string deviceModel_str;
        public string deviceMaxCurrent_str;
        public int deviceMaxCurrent;
        public int deviceMinCurrentPhy_per;
        public int deviceMinCurrent;
        public int pwmOutFreq;
        public int ntc_pullup;

        /// <summary>
        /// The "no device" product: ID "0000", no strings, no currents.
        /// </summary>
        public Product()
        {
            deviceID_str = "0000";
            deviceModel_str = "-";
            deviceMaxCurrent_str = "-";
        }

        public Product(string id, int maxCurrent)
        {
            deviceID_str = id;
            deviceModel_str = "LED driver " + id;
            deviceMaxCurrent = maxCurrent;
            deviceMaxCurrent_str = maxCurrent.ToString() + " mA";
            deviceMinCurrentPhy_per = 10;
            deviceMinCurrent = maxCurrent * deviceMinCurrentPhy_per / 100;
            ntc_pullup = 10000;
        }
    }
}
