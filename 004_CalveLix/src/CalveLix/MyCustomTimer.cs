/*
 * Extends the standard timer with a public integer counter field.
 */
using System.Timers;

namespace CalveLix
{
    class MyCustomTimer : System.Timers.Timer
    {
        public int _Counter;


        public MyCustomTimer()
        {
        }
    }
}
