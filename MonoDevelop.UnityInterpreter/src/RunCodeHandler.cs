/*
 * Sends editor code to a local interpreter: running the command writes the selected text, or the
 * whole buffer if nothing is selected, as UTF-8 bytes over TCP to the loopback address.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

using MonoDevelop.Components.Commands;
using MonoDevelop.Core;
using MonoDevelop.Ide;
using MonoDevelop.Ide.Gui;
using MonoDevelop.Ide.Gui.Content;

namespace MonoDevelop.UnityInterpreter
{
	enum UnityInterpreterCommands
	{
		RunCode
	}

	class RunCodeHandler : CommandHandler
	{
		void ExecuteCode (string code)
		{
			try
			{
				using TcpClient client = new TcpClient ();
				client.Connect (IPAddress.Loopback, 50001);

				byte [] data = Encoding.UTF8.GetBytes (code);

				// No length prefix is written and no reply is read.
				client.GetStream ().Write (data, 0, data.Length);
				client.Close ();

				LoggingService.LogDebug ("Executed code on unity interpreter");
			}
			catch (Exception e)
			{
				// Every failure is only logged, so ExecuteCode never throws.
				LoggingService.LogWarning ("Could not execute code : " + e.Message);
			}
		}

		protected override void Run ()
		{
			var editableBuffer = IdeApp.Workbench.ActiveDocument.GetContent<IEditableTextBuffer> ();

			string text = editableBuffer.SelectedText;
			bool isSelection = !string.IsNullOrEmpty (text);

			if(!isSelection)
			{
				text = editableBuffer.Text;
			}

			ExecuteCode (text);
		}

		protected override void Update (CommandInfo info)
		{
			Document doc = IdeApp.Workbench.ActiveDocument;
			// Run reads the document and buffer without null checks, relying on this guard.
			info.Enabled = doc != null && doc.GetContent <IEditableTextBuffer> () != null;
		}
	}
}
