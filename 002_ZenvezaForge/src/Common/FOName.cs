/*
 * Immutable holder of a name's singular and plural forms and its gender; it prints as the singular
 * form.
 */
using System;

namespace Zenveza.Forge.Common
{
	public class FOName 
	{
		string single, plural;
		FOGender gender;

		public FOName(string single, string plural, FOGender gender)
		{
			this.single = single;
			this.plural = plural;
			this.gender = gender;
		}

		#region Properties

		public string Single
		{
			get { return single; }
		}

		public string Plural
		{
			get { return plural; }
		}

		public FOGender Gender
		{
			get { return gender; }
		}

		#endregion

		public override string ToString()
		{
			return Single;
		}
	}
}
