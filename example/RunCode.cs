/*
 * Opens the first argument's file as the active document, with the second argument as its
 * selection, then runs Run Code and reports when it is disabled.
 */
#:project ../MonoDevelop.UnityInterpreter
// The add-in's start: it does MonoDevelop's part.
using MonoDevelop.Ide;
using MonoDevelop.Ide.Gui;
using MonoDevelop.UnityInterpreter;

if (args.Length > 0)
	IdeApp.Workbench.ActiveDocument = new Document { Text = File.ReadAllText (args [0]), SelectedText = args.ElementAtOrDefault (1) };
if (!new RunCodeHandler ().Choose ())
	Console.WriteLine ("Run Code is disabled: no document is open.");
