namespace IFS.Classes
{
    /// <summary>
    /// The codes (CTKT_BX.MA_CTU) under which the supplementary data of each printed payment form
    /// is kept, next to the statement number (MA_LOAI_CTU).
    /// </summary>
    public class Mabangke
    {
        public readonly string bangkechungtuthanhtoan = "BKCTTT";
        public readonly string giaydenghithanhtoanTU_C206 = "C2-06";
        public readonly string giaydenghithanhtoanTU_C203 = "C2-03";
        public readonly string giaydenghithanhtoanTU_C302 = "C3-02";
    }
}
