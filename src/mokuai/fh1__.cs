/*
 * Newline and tab text is exposed as static properties on an instantiable class, and both getters
 * return null.
 */
namespace mokuai
{
    public class fh1符号
    {
        public static string hhf换行符
		{
			get
			{
				return null;
			}
		}
        public static string tabfTAB符
		{
			get
			{
				return null;
			}
		}
		public fh1符号()
		{
		}
    }
}
