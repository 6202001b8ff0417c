/*
 * Newline ("\r\n") and tab text is exposed as static properties on an instantiable class.
 */
namespace mokuai
{
    public class fh1符号
    {
        public static string hhf换行符
		{
			get
			{
				return "\r\n";
			}
		}
        public static string tabfTAB符
		{
			get
			{
				return "\t";
			}
		}
		public fh1符号()
		{
		}
    }
}
