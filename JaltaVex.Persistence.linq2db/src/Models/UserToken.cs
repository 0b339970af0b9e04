/*
 * Token issued to a user, with a short type code and an int id. The created, validated and expiry
 * times are each nullable, so any of them can be missing on its own.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserToken
    {
        public int TokenDbid { get; set; }
        public string UserName { get; set; }
        public string Token { get; set; }
        public DateTime? TimeTokenCreated { get; set; }
        public DateTime? TimeTokenValidated { get; set; }
        public DateTime? TokenExpiredTime { get; set; }
        public short TokenType { get; set; }

        public User Users { get; set; }
    }
}
