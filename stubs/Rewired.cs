// Stand-in for the Rewired input plug-in: the player type and the input mapper with the options
// that OptionsMenu.SelectControl sets. No input device is read here.
namespace Rewired {

    public class Player {
    }

    public class InputMapper {
        public Options options = new Options();

        public class Options {
            public float timeout;
            public bool ignoreMouseXAxis;
            public bool ignoreMouseYAxis;
        }
    }
}
