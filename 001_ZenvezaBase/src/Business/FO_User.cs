/*
 * User entity whose constructors pass country, application, role or database record to the base
 * class, plus static helpers that log in against one application's users and load a user by id.
 */
using System;
using System.Linq;

using Zenveza.Base;
using Zenveza.Base.Dal;
using Zenveza.Base.Business.Stub;



namespace Zenveza.Base.Business
{
	public class FO_User : FO_UserStub
	{
		public FO_User()
		{
		}

		public FO_User(FO_Country foIdCountry, FO_Application foIdApplication, FO_UserRole foIdUserRole) : 
			base(foIdCountry, foIdApplication, foIdUserRole)
		{
		}

		public FO_User(FO_Country foIdCountry) : 
			base(foIdCountry)
		{
		}

		public FO_User(FO_Application foIdApplication) : 
			base(foIdApplication)
		{
		}

		public FO_User(FO_UserRole foIdUserRole) : 
			base(foIdUserRole)
		{
		}

		internal FO_User(Zenveza.Base.Dal.dbo.DBFO_User foDBFO_User) : 
			base(foDBFO_User)
		{
		}


		/// <summary>
		/// Returns the first of the application's users whose username and password both equal the
		/// given strings exactly, or null when none match.
		/// </summary>
		public static FO_User Login(FO_Application application, string username, string password)
		{
			return application.GetFO_UserIdApplication()
							  .FirstOrDefault(user =>
							  user.Username == username &&
							  user.UserPass == password);
		}

		/// <summary>
		/// Wraps the database record loaded for this id in a new user through the internal
		/// constructor.
		/// </summary>
		public static FO_User LoadPartial(Int32 id)
		{
			return new FO_User(Dal.dbo.DBFO_User.LoadPartial(id));
		}
	}
}
