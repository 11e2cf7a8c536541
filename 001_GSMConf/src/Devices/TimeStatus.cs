/*
 * Formats a timestamp for display as the time of day above a dd.MM.yyyy date.
 */
namespace GSMConf.Devices;

using System;

public class TimeStatus {
	DateTime dt;
	string time => dt.TimeOfDay.ToString();
	string date => dt.Date.ToString("dd.MM.yyyy");

	public TimeStatus(DateTime dt) => this.dt = dt;
	public string GetStatusString() => time + Environment.NewLine + date;
}
