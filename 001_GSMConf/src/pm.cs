/*
 * Exposes details of the JalvoNorServerKey held in fwu, alongside several strings, a string array
 * and three flags, most with internal setters. The computed properties read directly from fwu: the
 * dealer, user and created-date strings come back trimmed, nulls pass through unchanged, and the
 * optional valid-until date is turned into text.
 */
using System;
using ServerKey;

public class pm
{
    private string dde;
    public string fwk { get { return dde; } internal set { dde = value; } }
    private string ddf;
    public string fwl { get { return ddf; } set { ddf = value; } }
    private string[] ddg;
    public string[] fwm { get { return ddg; } internal set { ddg = value; } }
    private string ddh;
    public string fwn { get { return ddh; } internal set { ddh = value; } }
    private string ddi;
    public string fwo { get { return ddi; } internal set { ddi = value; } }
    private string ddj;
    public string fwp { get { return ddj; } internal set { ddj = value; } }
    private bool ddk;
    public bool fwq { get { return ddk; } internal set { ddk = value; } }
    private bool ddl;
    public bool fwr { get { return ddl; } internal set { ddl = value; } }
    private bool ddm;
    public bool fwt { get { return ddm; } internal set { ddm = value; } }
    private JalvoNorServerKey ddn;
    public JalvoNorServerKey fwu { get { return ddn; } set { ddn = value; } }

    public int fwv
    {
        // Reads through fwu without a null check, so each computed property throws
        // NullReferenceException until fwu is set.
        get { return this.fwu.LicenseNumber; }
    }

    public string fww
    {
        get
        {
            string dealer = this.fwu.Dealer;
            if (dealer == null) return null;
            return dealer.Trim();
        }
    }

    public string fwx
    {
        get
        {
            string user = this.fwu.User;
            if (user == null) return null;
            return user.Trim();
        }
    }

    public string fwy
    {
        get
        {
            string createdDate = this.fwu.CreatedDate;
            if (createdDate == null) return null;
            return createdDate.Trim();
        }
    }

    public string fwz
    {
        get
        {
            DateTime? validUntil = this.fwu.ValidUntil;
            // A missing date gives null rather than an empty string. Otherwise DateTime.ToString()
            // runs with no format, so the text follows the current culture.
            if (!validUntil.HasValue)
                return null;
            else
                return validUntil.GetValueOrDefault().ToString();
        }
    }
}
