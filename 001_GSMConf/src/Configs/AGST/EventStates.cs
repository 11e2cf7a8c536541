namespace GSMConf.Configs.AGST;

/// <summary>
/// State of an event rule as the EVENTSTATE reply gives it (AgstEvent.eventState): 1 while the
/// event is active.
/// </summary>
public enum EventStates
{
    Off = 0,
    On = 1
}
