/*
 * Holds membership state for a user: the user's id, a locked flag, an activation code string and a
 * UserInfo reference.
 */
namespace CALVARA.Entity
{
    public class UserMember
    {
        private  int userId;
        /// <summary>
        /// Starts as false, so a new UserMember is not locked until Locked is set.
        /// </summary>
        private  bool locked;
        private  string activeCode;
        private  UserInfo userInfo;
    
        public int UserId
        {
            get { return this.userId; }
            set { this.userId = value; }
        }

        public bool Locked
        {
            get { return this.locked; }
            set { this.locked = value; }
        }

        /// <summary>
        /// Stored and returned as given. This class does not generate, compare or clear the code.
        /// </summary>
        public string ActiveCode
        {
            get { return this.activeCode; }
            set { this.activeCode = value; }
        }

        public virtual UserInfo UserInfo
        {
            get { return this.userInfo; }
            set { this.userInfo = value; }
        }
    }
}
