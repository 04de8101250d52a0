// Stand-in for the maker's CsApp.model.UserDb: the shared database every entity saves through.
namespace CsApp.model
{
    public class UserDb : db.CommonDb
    {
        /// <summary>
        /// The database in use; entities reach it through userDb_base.
        /// </summary>
        public static UserDb userDb;

        public UserDb(string file, string fk) : base(file, fk)
        {
        }
    }
}
