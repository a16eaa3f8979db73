/*
 * Stores the signed-in user's details as a single-row table and reads them back. It also builds a
 * display name from that row and looks up tenant rows by id. Both add methods clear the table
 * before writing, so FirstOrDefault reads return the one stored row, or null when none exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using SQLite;
using Xamarin.Forms;

namespace pridetro
{
    public class UserDetailsDAO : BaseDAO
    {
        
        public override void AddDAOInDB(object values)
        {
            if(values.GetType() == typeof(UserDetails))
            {
                addUserDetails((UserDetails)values);
            }
        }

        /// <summary>
        /// Deleting and then calling InsertOrReplace keeps at most one row. Any failure is
        /// swallowed without logging, and a failure after the delete leaves no user row.
        /// </summary>
        private async void addUserDetails(UserDetails userDetails)
        {
            try {
                await DBHandler.Instance.GetDataBase().DeleteAllAsync<UserDetails>();
                await DBHandler.Instance.GetDataBase().InsertOrReplaceAsync(userDetails);
            }
            catch
            {

            }
        }

        public async Task<UserDetails> getUserDetail()
        {
            return await DBHandler.Instance.GetDataBase().Table<UserDetails>().FirstOrDefaultAsync();
        }

        public async void addUserDetail(UserDetails userDetail)
        {
            try {
                await DBHandler.Instance.GetDataBase().DeleteAllAsync<UserDetails>();
                await DBHandler.Instance.GetDataBase().InsertOrReplaceAsync(userDetail);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Joins the first, middle and last names with single spaces. A null part concatenates as
        /// empty, so first "F", a null middle name and last "L" give "F  L". Returns an empty
        /// string when no row exists. If the read throws, it falls back to the "UsernameIdentifier"
        /// entry of the stored login credentials.
        /// </summary>
        public async Task<string> getUserName()
        {
            string username = "";
            try
            {
                UserDetails userObject =  await DBHandler.Instance.GetDataBase().Table<UserDetails>().FirstOrDefaultAsync();
                if (userObject != null)
                {
                    username = userObject.first_name + " " + userObject.middle_name + " " + userObject.last_name;
                }
            }catch (Exception e)
            {
                Dictionary<string, string> storedCredentials = DependencyService.Get<IUserDefaults>().loginCredentials();
                username = storedCredentials["UsernameIdentifier"];
            }
            return username;
        }
        
        public async void updateUserDetail(UserDetails userDetails)
        {
            try
            {
                await DBHandler.Instance.GetDataBase().UpdateAsync(userDetails);
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            };
        }

        public async void removeUserDetail()
        {
            await DBHandler.Instance.GetDataBase().DeleteAllAsync<UserDetails>();
        }

        /// <summary>
        /// Returns null when no tenant has that id.
        /// </summary>
        public async Task<TenantDetails> GetTenantDetails(string tenant_id){
            return await DBHandler.Instance.GetDataBase().Table<TenantDetails>().Where(x => x.id == tenant_id).FirstOrDefaultAsync();
        }
        
    }
}
