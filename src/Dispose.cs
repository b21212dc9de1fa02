/*
 * Defines a public class whose only member is an empty constructor.
 */
namespace Torvanor.ManageTool {

    public class Dispose {
        public Dispose() {
        }
    }
}
