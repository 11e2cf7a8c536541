// Many files name the session namespace only as "Session" (Session.StoragePath,
// Session.ApplicationParameter) while importing GSMConf.Domain alone.
global using Session = GSMConf.Domain.Session;
