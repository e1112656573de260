/*
 * Shape of a deserialized translation response: from, to, and a list of Trans_result entries.
 */
using System.Collections.Generic;
namespace Spirit.Edit.Translate
{

    public class ResponseRoot
    {
        public string from { get; set; }
        public string to { get; set; }
        public List<Trans_result> trans_result { get; set; }
    }


}
