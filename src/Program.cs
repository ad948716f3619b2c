/*
 * Runs the program solely through the side effects of constructing Components.
 */
namespace RegisterComponents
{
    public class Program
    {
        public static void Main()
        {
            new Components();
        }
    }
}
