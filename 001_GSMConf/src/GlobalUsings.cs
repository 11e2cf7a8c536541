// Many files name the session namespace only as "Session" (Session.StoragePath,
// Session.ApplicationParameter) while importing GSMConf.Domain alone.
global using Session = GSMConf.Domain.Session;
global using System;
global using System.Collections.Generic;
global using System.Drawing;
global using System.IO;
global using System.Linq;
global using System.Threading.Tasks;
