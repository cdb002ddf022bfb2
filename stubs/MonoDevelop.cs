// A stand-in for MonoDevelop's classes.
using System;

namespace MonoDevelop.Components.Commands
{
	public class CommandInfo
	{
		public bool Enabled;
	}

	public abstract class CommandHandler
	{
		protected abstract void Run ();

		protected abstract void Update (CommandInfo info);

		public bool Choose ()
		{
			var info = new CommandInfo ();
			Update (info);
			if (info.Enabled)
				Run ();
			return info.Enabled;
		}
	}
}

namespace MonoDevelop.Core
{
	public static class LoggingService
	{
		public static void LogDebug (string message)
		{
			Console.WriteLine (message);
		}

		public static void LogWarning (string message)
		{
			Console.WriteLine (message);
		}
	}
}

namespace MonoDevelop.Ide.Gui.Content
{
	public interface IEditableTextBuffer
	{
		string Text { get; }
		string SelectedText { get; }
	}
}

namespace MonoDevelop.Ide.Gui
{
	public class Document : Content.IEditableTextBuffer
	{
		public string Text { get; set; }
		public string SelectedText { get; set; }

		public T GetContent<T> () where T : class
		{
			// Here the document itself is cast to T, whereas MonoDevelop's Document looks for T
			// among its view's contents.
			return this as T;
		}
	}
}

namespace MonoDevelop.Ide
{
	public static class IdeApp
	{
		public static class Workbench
		{
			public static Gui.Document ActiveDocument;
		}
	}
}
