/*
 * Holds an int, a required DateTime and a long, with no references.
 */
namespace CALVARA.Entity
{
    using System;
    
    public class TB_ThongKe
    {
        public int MaTB { get; set; }
        public System.DateTime ThoiGian { get; set; }
        public long SoTruyCap { get; set; }
    }
}
