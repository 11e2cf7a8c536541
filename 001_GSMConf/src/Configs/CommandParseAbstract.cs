/*
 * Abstract base for command reply parsers; SimpleParse splits a reply at every comma.
 */
using System;
using DevExpress.Utils.Extensions;
using GSMConf.Domain;


namespace GSMConf.Configs
{
  public abstract class CommandParseAbstract
  {
    public abstract void Parse(string reply);

    public string[] SimpleParse(string reply) =>
      reply.Split(new[] { ',' });

    public abstract string GetFormateWrite();
  }
}
