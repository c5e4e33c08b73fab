/*
 * Holds one macro step: a long id, a description, int Order and StepType, a MacroStepCommand and a
 * list of ValuePair parameters.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class MacroStep
	{
		public long MacroStepID;
		public string Description;
		/// <summary>
		/// Order is only a number here; nothing checks it for uniqueness or sequence across a
		/// macro's steps.
		/// </summary>
		public int Order;
		public int StepType;
		public MacroStepCommand Command;
		public List<ValuePair> Parameters;

		public MacroStep(long MacroStepID, string Description, int Order, int StepType, MacroStepCommand Command, List<ValuePair> Parameters)
		{
			this.MacroStepID = MacroStepID;
			this.Description = Description;
			this.Order = Order;
			this.StepType = StepType;
			this.Command = Command;
			this.Parameters = Parameters;
		}

		public MacroStep()
		{
		}
	}
}
