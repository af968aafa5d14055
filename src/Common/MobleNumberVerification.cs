/*
 * Reports every mobile number as valid, whatever string is passed.
 */
namespace QuaviNex.Common
{
	public class MobleNumberVerification
	{
		public static bool verificationMobleNumber(string mobileNumber)
		{
			return true;
		}
	}
}
