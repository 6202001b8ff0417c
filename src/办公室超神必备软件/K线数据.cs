/*
 * One candle of a price chart: the open, high, low and close of one period.
 */
namespace 办公室超神必备软件
{
    public class K线数据
    {
        public double kp开盘 { get; set; }
        public double zg最高 { get; set; }
        public double zd最低 { get; set; }
        public double sp收盘 { get; set; }
    }
}
