// Many files name the session namespace only as "Session" (Session.StoragePath,
// Session.ApplicationParameter) while importing GSMConf.Domain alone.
global using Session = GSMConf.Domain.Session;
global using System;
global using System.Collections.Generic;
global using System.Drawing;
global using System.IO;
global using System.Linq;
global using System.Threading.Tasks;
// Files name the file dialog helpers as FileDialogCustom.X from outside GSMConf.CustomControl.
global using FileDialogCustom = GSMConf.CustomControl.FileDialogCustom;
