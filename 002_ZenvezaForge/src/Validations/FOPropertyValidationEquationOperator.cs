/*
 * Comparison operators for property validation equations, including custom and regular-expression
 * checks, numbered from zero.
 */
namespace Zenveza.Forge.Validations
{
    public enum FOPropertyValidationEquationOperator
    {
        Greater         = 0,
        Lesser		    = 1,
        Equal		    = 2,
        GreaterOrEqual	= 3,
        LesserOrEqual   = 4,
        NotEqual	    = 5,
        Custom		    = 6,
        Regex		    = 7
    }
}
