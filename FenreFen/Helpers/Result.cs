/*
 * A default Result has state 0, message "Success" and null data.
 */
namespace FenreFen.Helpers

{
   public class Result
    {
        public int state { get; set; }
        public string message { get; set; }

        public object data { get; set; }
        public Result() { state = 0; message = "Success"; data = null; }
    }
}
