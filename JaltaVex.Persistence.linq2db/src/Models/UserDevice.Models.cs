/*
 * Data class recording a device seen for a user: a numeric fingerprint, the user agent, and the
 * last attempt and MFA times.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class UserDevice
{
    public long Dbid { get; set; }

    public string Username { get; set; } = null!;

    public long FingerPrint { get; set; }

    public string UserAgent { get; set; } = null!;

    public DateTime? LastAttempt { get; set; }

    public int? MfaMode { get; set; }

    public DateTime? LastMfautc { get; set; }

    /// <summary>
    /// Nullable here, although Username is a required string.
    /// </summary>
    public virtual User? Users { get; set; }
}
