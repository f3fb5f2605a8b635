/*
 * Logical operator joining property validation conditions, with And as zero and Or as one.
 */
namespace Zenveza.Forge.Validations
{
    public enum FOPropertyValidationGroupOperator
    {
        And	= 0,
		Or	= 1
    }
}
