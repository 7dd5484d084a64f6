/*
 * Shared string constants for dialog identifiers, button labels and messages. AutoStart and
 * ShowExposureCompensationDialog reuse MessageKeys values, so they match those Messenger tokens
 * exactly.
 */
namespace SollaBex.Utilities
{
    public class Constants
    {
        public const string GUI_TIMER_POPUP_IDENTIFIER = "TimerDialog";
        public const string AutoStart = MessageKeys.SessionStartedKey;
        public const string SybeRel = "SybeRel ";
        public const string CouldNotSendCommand = "Could not send the command to the camera";
        public const string ShowExposureCompensationDialog = MessageKeys.ShowExposureCompensationKey;
        public const string OK = "OK";
        public const string CANCEL = "Cancel";
        public const string START = "Start";
        public const string JOYSTICK_BUTTON_PRESSED_KEY = "JoystickButtonPressed";
        public const string JOYSTICK_TIMER_IDENTIFIER = "Running the joystick timer";
    }
}
