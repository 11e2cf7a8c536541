/*
 * fxa is true when dek is null or earlier than the current UTC time; a dek equal to now or later
 * gives false.
 */
using System;

public class pn
{
    public DateTime? dek;
    public string del;
    public string dem;

    public bool fxa
    {
        get
        {
            if (!this.dek.HasValue)
                return true;
            DateTime? nullable = this.dek;
            DateTime now = DateTime.UtcNow;
            if (!nullable.HasValue)
                return false;
            return nullable.GetValueOrDefault() < now;
        }
    }
}
