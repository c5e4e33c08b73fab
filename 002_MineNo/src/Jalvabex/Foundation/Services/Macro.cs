/*
 * Describes a macro: an ordered list of MacroStep items, ids, a script object id, a description,
 * trigger and interactive-use flags, a TriggerState, the last execution result and message, and
 * lists of triggers and groups.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class Macro
	{
		/// <summary>
		/// The list keeps whatever order it is given; each MacroStep also has an int Order field,
		/// and nothing here sorts by it or checks that the two agree.
		/// </summary>
		public List<MacroStep> Steps;
		public long MacroID;
		public long HomeID;
		public string ScriptObjectID;
		public string Description;
		public bool TriggersEnabled;
		public TriggerState MacroState;
		/// <summary>
		/// The last execution result and message are plain values set by the constructor; this
		/// class never updates them.
		/// </summary>
		public int LastExecutionResult;
		public string LastExecutionMessage;
		public bool AllowInteractiveRun;
		public bool AllowInteractiveScheduling;
		public List<Trigger> Triggers;
		public List<Group> Groups;

		public Macro(List<MacroStep> Steps, long MacroID, long HomeID, string ScriptObjectID, string Description, bool TriggersEnabled, TriggerState MacroState, int LastExecutionResult, string LastExecutionMessage, bool AllowInteractiveRun, bool AllowInteractiveScheduling, List<Trigger> Triggers, List<Group> Groups)
		{
			this.Steps = Steps;
			this.MacroID = MacroID;
			this.HomeID = HomeID;
			this.ScriptObjectID = ScriptObjectID;
			this.Description = Description;
			this.TriggersEnabled = TriggersEnabled;
			this.MacroState = MacroState;
			this.LastExecutionResult = LastExecutionResult;
			this.LastExecutionMessage = LastExecutionMessage;
			this.AllowInteractiveRun = AllowInteractiveRun;
			this.AllowInteractiveScheduling = AllowInteractiveScheduling;
			this.Triggers = Triggers;
			this.Groups = Groups;
		}

		public Macro()
		{
		}
	}
}
