/*
 * Defines an abstract validation leaf that compares one property against a comparison value using
 * an operator, and serializes itself to XML. The constructor ties the compared variable to the
 * parent property's class type. The comparison value and error message are set afterwards through
 * properties. ExpressionOperatorDotNet turns the operator into C# source text, which ToXml writes
 * alongside the base node's XML.
 */
namespace Zenveza.Forge.Validations
{
	using System;

	using Zenveza.Forge.Common;

	[System.Serializable()]
	public abstract class FOPropertyValidationEquation : FOPropertyValidationNode
	{
		#region Attributes

		private FOProperty variable;
		private FOPropertyValidationEquationOperator expressionOperator;
		/// <summary>
		/// Stays null until assigned through ComparisonValue, because the constructor sets neither
		/// this nor errorMessage.
		/// </summary>
		private string comparisonValue;
		private string errorMessage;

		#endregion

		public FOPropertyValidationEquation(FOPropertyValidationGroup parent, string name, FOProperty variable, bool isNot, FOPropertyValidationEquationOperator expressionOperator): base(parent, name, isNot)
		{
			// Throws InvalidCastException when the variable's ClassType full name differs from the
			// parent property's, so both sides of the comparison share one class type.
			if (ParentProperty.ClassType.FullName != variable.ClassType.FullName)
				throw new System.InvalidCastException("The properties have different types:\n\n" + ParentProperty.ClassType.FullName + "\n" + variable.ClassType.FullName);

			this.variable = variable;
			this.expressionOperator = expressionOperator;
		}

		#region Properties

		public FOProperty Variable
		{
			get
			{
				return this.variable;
			}
		}

		public FOPropertyValidationEquationOperator ExpressionOperator
		{
			get
			{
				return this.expressionOperator;
			}
			set
			{
				this.expressionOperator = value;
			}
		}

		public string ComparisonValue
		{
			get
			{
				return this.comparisonValue;
			}
			set
			{
				this.comparisonValue = value;
			}
		}

		public string ErrorMessage
		{
			get
			{
				return this.errorMessage;
			}
			set
			{
				this.errorMessage = value;
			}
		}

		/// <summary>
		/// Equations are leaves, so callers get null rather than an empty collection and tree walks
		/// must check for it.
		/// </summary>
		public override FONodeCollection ChildNodes
		{
			get
			{
				return null;
			}
		}

		#endregion

		public string ExpressionOperatorDotNet
		{
			get
			{
				// Each operator maps to C# operator text padded with spaces so it can sit between
				// two operands; for example, Greater gives " > ". Custom gives a placeholder
				// statement block, Regex gives empty text, and any other value throws
				// NotSupportedException.
				switch (this.ExpressionOperator)
				{
					case FOPropertyValidationEquationOperator.Equal:
						return " == ";

					case FOPropertyValidationEquationOperator.Greater:
						return " > ";

					case FOPropertyValidationEquationOperator.Lesser:
						return " < ";

					case FOPropertyValidationEquationOperator.GreaterOrEqual:
						return " >= ";

					case FOPropertyValidationEquationOperator.LesserOrEqual:
						return " <= ";

					case FOPropertyValidationEquationOperator.NotEqual:
						return " != ";

					case FOPropertyValidationEquationOperator.Custom:
						return " // TODO: Implement this custom validation\r\n throw new NotImplementedException();\r\n";

					case FOPropertyValidationEquationOperator.Regex:
						return "";

					default:
						throw new NotSupportedException("Faltam cases neste switch");
				}
			}
		}

		#region XML

		public override string ToXml()
		{
			string retorno = "<Equation>";
				// The base node's XML comes first inside Equation, followed by the variable,
				// operator, comparison value and error message in that fixed order.
				retorno += base.ToXml();
				retorno += "<Variable>" + this.Variable.ToXml() + "</Variable>";
				// The generated operator text is written here, not the enum name, escaped for XML.
				retorno += "<ExpressionOperatorDotNet>" + System.Security.SecurityElement.Escape(this.ExpressionOperatorDotNet) + "</ExpressionOperatorDotNet>";
				retorno += "<ComparisonValue>" + System.Security.SecurityElement.Escape(this.ComparisonValue) + "</ComparisonValue>";
				retorno += "<ErrorMessage>" + System.Security.SecurityElement.Escape(this.ErrorMessage) + "</ErrorMessage>";
			retorno += "</Equation>";

			return retorno;
		}

		#endregion
	}
}
