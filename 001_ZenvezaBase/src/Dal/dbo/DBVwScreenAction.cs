/*
 * DBVwScreenAction row type; every member comes from DBVwScreenActionStub.
 */
namespace Zenveza.Base.Dal.dbo
{
    public class DBVwScreenAction : Stub.DBVwScreenActionStub
    {
        public DBVwScreenAction() : base()
        {
        }
    }

}
