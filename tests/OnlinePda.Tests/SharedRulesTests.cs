/*
 * Sets values on PdaPen and PdaSow directly, with no running program. A value out of range throws
 * a plain Exception and leaves the field as it was, and clone copies the Pda fields. The upper
 * bounds exercised are 999 days, 999 for a sow's pen, 199 for a controller and six characters for
 * the id passed to the constructor.
 */
using System;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using Xunit;

namespace OnlinePda.Tests
{
	/// <summary>The range checks of the shared entities that the pen and sow screens rely on.</summary>
	public class SharedRulesTests
	{
		[Fact]
		public void PenRefusesValuesOutOfRangeAndKeepsTheOldOne()
		{
			PdaPen pen = new PdaPen();
			pen.PdaDays = 999;
			// 999 is accepted and 1000 throws; the next assert shows the refused set left 999 in
			// place.
			Assert.Throws<Exception>(() => pen.PdaDays = 1000);
			Assert.Equal(999, pen.PdaDays);
			Assert.Throws<Exception>(() => pen.PdaNoOfSows = 50);
			Assert.Throws<Exception>(() => pen.PdaDeviation = 'x');
			pen.PdaDeviation = '+';
			Assert.Throws<Exception>(() => pen.PdaValveStatus = (FEEDINGVALVE_STATUS)99);
			// The deviation is still the '+' set before the refused valve status.
			Assert.Equal('+', pen.PdaDeviation);
		}

		[Fact]
		public void SowRefusesALongIdAPenOver999AndAControllerOver199()
		{
			PdaSow sow = new PdaSow("123456", 999, 199);
			Assert.Equal("123456", sow.PdaSowId);
			Assert.Throws<Exception>(() => new PdaSow("1234567", 1, 1));
			Assert.Throws<Exception>(() => new PdaSow("S1", 1000, 1));
			Assert.Throws<Exception>(() => new PdaSow("S1", 1, 200));
		}

		[Fact]
		public void ACloneKeepsThePdaValues()
		{
			PdaSow sow = new PdaSow("S1", 1, 1);
			// SowId is set directly with seven characters, one more than the constructor allows
			// for PdaSowId, and clone still copies it.
			sow.SowId = "S123456";
			sow.PdaPenId = 7;
			Assert.Equal(7, sow.clone().PdaPenId);
			Assert.Equal("S123456", sow.clone().SowId);
			PdaPen pen = new PdaPen();
			pen.PdaWeight = 61.5;
			pen.PdaLastModified = 42;
			Assert.Equal(61.5, pen.clone().PdaWeight);
			Assert.Equal(42, pen.clone().PdaLastModified);
		}
	}
}
