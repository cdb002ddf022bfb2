#:package xunit.v3@3.2.1
#:project ../001_IronPython

using Xunit;

namespace IronPython
{
	[Serializable]
	public class Marked
	{
		[NonSerialized]
		public int Field;
	}

	public class SerializableTests
	{
		[Fact]
		public void MarksAreDroppedWithoutStub ()
		{
			Assert.Empty (typeof (Marked).GetCustomAttributes (true));
			Assert.Empty (typeof (Marked).GetField ("Field")!.GetCustomAttributes (true));
		}
	}
}
