/*
 * Holds the settings of a two-condition filter for a pen view. Each condition pairs a
 * PenViewFilterCondition with a from and a to integer, and a PenViewFiltercombiner value (And or
 * Or) joins the two conditions. The class only stores these values and applies nothing. The
 * parameterless constructor leaves every field at its default: NotUsed for both conditions, And
 * for the combiner, and zero for all four bounds.
 */
using System.Security.Cryptography;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities
{
	internal class PenGridViewFilter
	{
		private PenViewFilterCondition conditionOne;

		/// <summary>
		/// Lower bound of the first condition; nothing here checks that it is at most the upper
		/// bound.
		/// </summary>
		private int		   conditionOneViewFromValue;

		private int		   conditionOneViewToValue;

		private PenViewFiltercombiner viewFiltercombiner;

		/// <summary>
		/// May be NotUsed, which is also its default.
		/// </summary>
		private PenViewFilterCondition conditionTwo;

		private int		   conditionTwoViewFromValue;

		private int		   conditionTwoViewToValue;

		public PenGridViewFilter()
		{
		}

		/// <summary>
		/// Assigns through the properties, which have no logic, so this matches setting the fields
		/// directly.
		/// </summary>
		public PenGridViewFilter(PenViewFilterCondition conditionOne, int conditionOneViewFromValue, int conditionOneViewToValue, PenViewFiltercombiner viewFiltercombiner, PenViewFilterCondition conditionTwo, int conditionTwoViewFromValue, int conditionTwoViewToValue)
		{
			this.ConditionOne = conditionOne;
			this.ConditionOneViewFromValue = conditionOneViewFromValue;
			this.ConditionOneViewToValue = conditionOneViewToValue;
			this.ViewFiltercombiner = viewFiltercombiner;
			this.ConditionTwo = conditionTwo;
			this.ConditionTwoViewFromValue = conditionTwoViewFromValue;
			this.ConditionTwoViewToValue = conditionTwoViewToValue;
		}

		public PenViewFilterCondition ConditionOne
		{
			get { return conditionOne; }
			set { conditionOne = value; }
		}

		public int ConditionOneViewFromValue
		{
			get { return conditionOneViewFromValue; }
			set { conditionOneViewFromValue = value; }
		}

		public int ConditionOneViewToValue
		{
			get { return conditionOneViewToValue; }
			set { conditionOneViewToValue = value; }
		}

		public PenViewFiltercombiner ViewFiltercombiner
		{
			get { return viewFiltercombiner; }
			set { viewFiltercombiner = value; }
		}

		public PenViewFilterCondition ConditionTwo
		{
			get { return conditionTwo; }
			set { conditionTwo = value; }
		}

		public int ConditionTwoViewFromValue
		{
			get { return conditionTwoViewFromValue; }
			set { conditionTwoViewFromValue = value; }
		}

		public int ConditionTwoViewToValue
		{
			get { return conditionTwoViewToValue; }
			set { conditionTwoViewToValue = value; }
        }


    }
}
