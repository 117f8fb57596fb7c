using System.Collections.Generic;

/// <summary>
/// The GUI's registry of named bindings: handlers that a control calls with its arguments, and
/// labels whose value the GUI reads.
/// </summary>
public static class GameGUI
{
	public class GUIVal
	{
		public delegate void valwithparam(object[] a);
		public delegate object val();
	}

	static readonly Dictionary<string, GUIVal.valwithparam> handlers = new Dictionary<string, GUIVal.valwithparam>();
	static readonly Dictionary<string, GUIVal.val> labels = new Dictionary<string, GUIVal.val>();

	/// <summary>Sets the name's handler, replacing any before it.</summary>
	public static void RegisterP(string name, GUIVal.valwithparam handler)
	{
		handlers[name] = handler;
	}

	/// <summary>Adds a handler beside those the name has.</summary>
	public static void RegisterPAdd(string name, GUIVal.valwithparam handler)
	{
		handlers.TryGetValue(name, out GUIVal.valwithparam before);
		handlers[name] = before + handler;
	}

	public static void Register(string name, GUIVal.val label)
	{
		labels[name] = label;
	}

	/// <summary>Calls the name's handlers with the arguments; a name with none does nothing.</summary>
	public static void Call(string name, params object[] a)
	{
		if (handlers.TryGetValue(name, out GUIVal.valwithparam handler)) handler(a);
	}

	/// <summary>The label's value, or null for a name with no label.</summary>
	public static object Get(string name)
	{
		return labels.TryGetValue(name, out GUIVal.val label) ? label() : null;
	}
}
