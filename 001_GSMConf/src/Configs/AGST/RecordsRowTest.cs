/*
 * Holds one record row: its text, its record type and a number.
 */
using Newtonsoft.Json;

namespace GSMConf.Configs.AGST
{
    public class RecordsRowTest
    {
        public string record { get; set; }
        public RecordTypes recordId { get; set; }
        public string nmb;

    }
}
