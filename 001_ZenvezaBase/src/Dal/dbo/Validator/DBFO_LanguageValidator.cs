using Zenveza.Base.Dal.dbo.Validator.Stub;

namespace Zenveza.Base.Dal.dbo.Validator
{
	/// <summary>
	/// Validator class for entity/table implementation definitions and specific validation logic,
	/// or to set a default value for a specific field when actions such as Add and Edit
	/// are in play.
	/// </summary>
	public class DBFO_LanguageValidator : DBFO_LanguageStubValidator
	{
	}
}
