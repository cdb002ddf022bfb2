/*
 * Checks that reflection reports no attributes on Marked or its field, and that RunCodeHandler
 * sends document text to a loopback listener on port 50001.
 */
#:package xunit.v3@3.2.1
#:project ../IronPython
#:project ../MonoDevelop.UnityInterpreter

using System.Net;
using System.Net.Sockets;
using MonoDevelop.Ide;
using MonoDevelop.Ide.Gui;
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

namespace MonoDevelop.UnityInterpreter
{
	public class RunCodeHandlerTests
	{
		[Fact]
		public void RunCodeSendsSelectionOrWholeText ()
		{
			var listener = new TcpListener (IPAddress.Loopback, 50001);
			listener.Start ();
			var handler = new RunCodeHandler ();
			var doc = new Document { Text = "a\nb", SelectedText = "b" };
			IdeApp.Workbench.ActiveDocument = doc;
			foreach (var sent in new [] { "b", "a\nb" })
			{
				Assert.True (handler.Choose ());
				// AcceptTcpClient waits for the handler's connection, and ReadToEnd returns only
				// once the handler closes it.
				using (var client = listener.AcceptTcpClient ())
					Assert.Equal (sent, new StreamReader (client.GetStream ()).ReadToEnd ());
				// An empty selection makes the second pass expect the whole text.
				doc.SelectedText = "";
			}
			listener.Stop ();
			// With nothing listening, Choose must still return true, and only a missing document
			// disables it.
			Assert.True (handler.Choose ());
			IdeApp.Workbench.ActiveDocument = null;
			Assert.False (handler.Choose ());
		}
	}
}
