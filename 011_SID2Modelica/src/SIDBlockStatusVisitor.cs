/*
 * Walks SID blocks in one of two modes: it stamps each block with a status, or it checks that each
 * block carries an expected status. Marking before a translation and checking after it shows
 * whether every block was written.
 */
using System;

namespace SID2Modelica
{



	/// <summary>
	/// Utility visitor to check that all blocks has been visited
	/// </summary>
	public class SIDBlockStatusVisitor : SIDBlockVisitor
	{
		public enum Mode
		{
			Check,
			Set
		}

		public BlockStatus check = BlockStatus.None;
		public BlockStatus set = BlockStatus.None;
		public Mode mode;
		public Logger logger;
		

		public SIDBlockStatusVisitor(Logger logger, BlockStatus set, Mode mode)
		{
			this.logger = logger;
			this.mode = mode;
			this.set = set;
			// In Check mode the expected status comes from set: ToBeWritten maps to Written, and
			// any other value maps to ToBeWritten.
			this.check = this.set == BlockStatus.ToBeWritten ? BlockStatus.Written : BlockStatus.ToBeWritten;
		}
		
		public override SIDVisitResult visit(SIDBlock element)
		{
			if (this.mode == Mode.Check)
			{
				// The first mismatch is logged and returns Stop. A matching block falls through to
				// Ok, while Set mode overwrites the status unconditionally and returns GoDown.
				if (element.status != this.check)
				{
					logger.Info(String.Format("SID Block {0} Status {1} unexpected (expected {2})", element.name, element.status, check));
					return SIDVisitResult.Stop;
				}
			}
			else if (this.mode == Mode.Set) 
			{
				element.status = this.set;
				return SIDVisitResult.GoDown;
			}

			return SIDVisitResult.Ok;
		}

	}
}
