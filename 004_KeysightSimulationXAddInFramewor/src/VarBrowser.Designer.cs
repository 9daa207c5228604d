namespace Keysight.SimulationX.AddIn.Framework
{
	public partial class VarBrowser : global::System.Windows.Forms.Form
	{
		private string GetSubscriptStringForParameter(dynamic p, int iIndex)
		{
			dynamic obj = p.Eval;
			if (obj != null && obj.GetType().IsArray)
			{
				if (obj.Rank == 1)
				{
					int num = 0;
					int num2 = obj.GetLowerBound(0);
					while (num2 <= obj.GetUpperBound(0))
					{
						if (num == iIndex)
						{
							return "[" + (num2 + 1).ToString() + "]";
						}
						num++;
						num2++;
					}
				}
				else if (obj.Rank == 2)
				{
					int num = 0;
					int num3 = obj.GetLowerBound(0);
					while (num3 <= obj.GetUpperBound(0))
					{
						int num4 = obj.GetLowerBound(1);
						while (num4 <= obj.GetUpperBound(1))
						{
							if (num == iIndex)
							{
								return "[" + (num3 + 1).ToString() + "," + (num4 + 1).ToString() + "]";
							}
							num++;
							num4++;
						}
						num3++;
					}
				}
			}
			return "";
		}
	}
}
