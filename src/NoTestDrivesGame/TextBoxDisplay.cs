using UnityEngine;
using UnityEngine.UI;

namespace NoTestDrivesGame
{
    public class TextBoxDisplay : MonoBehaviour
    {
        // Assigned in the editor; HelpManager writes into them.
        public Text heading;
        public Text text1;
        public Text text2;
        public Text text3;
    }
}
