/*
 * Shared base that binds each subclass repository to the dokuapp.db database and hands queries a
 * new empty parameter array on every read of NoQueryParameters.
 */
using PRITEVIK.Mobile.Data;

namespace DocumentApp.Core.Repositories
{
    public abstract class DokuAppRepository<TEntity> : BaseRepository<TEntity> where TEntity : class
    {
        protected DokuAppRepository() : base("dokuapp.db")
        {
        }

        protected object[] NoQueryParameters
        {
            get
            {
                return new object[] { };
            }
        }
    }
}
