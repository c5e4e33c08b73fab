/*
 * A named triple of two longs and a string, the element type of ListOfTupleLongLongStringResponse.
 */
namespace Jalvabex.Foundation.Services
{
	public class TupleLongLongString
	{
		public long ValueLong1;
		public long ValueLong2;
		public string ValueString;

		public TupleLongLongString(long ValueLong1, long ValueLong2, string ValueString)
		{
			this.ValueLong1 = ValueLong1;
			this.ValueLong2 = ValueLong2;
			this.ValueString = ValueString;
		}

		public TupleLongLongString()
		{
		}
	}
}
