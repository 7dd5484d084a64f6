using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using NativeInterface;

namespace SollaBex.Views
{
    /// <summary>
    /// Interaction logic for HdrControl.xaml: the property to bracket (shutter speed or aperture),
    /// its start value, the step size and the number of shots. The timer reads the choice through
    /// the static methods; all are 0 until the user confirms one.
    /// </summary>
    public partial class HdrControl : UserControl
    {
        // The timer's HDR progress arrives under the same key as the box's focus and shot notices.
        public const string SHOT_INTERVAL_KEY = MessageKeys.FocusChangedKey;

        private static uint _propertyCode, _propertyValue, _stepSize, _numShots;
        private PtpPropertyValueName[] _values = new PtpPropertyValueName[0];
        private Popup _parentPopup;

        public HdrControl()
        {
            InitializeComponent();
        }

        public static uint PropertyCode() => _propertyCode;
        public static uint PropertyValue() => _propertyValue;
        public static uint StepSize() => _stepSize;
        public static uint NumShots() => _numShots;

        public void SetParentPopup(Popup popup)
        {
            _parentPopup = popup;
            LoadValues();
        }

        private uint SelectedPropertyCode()
        {
            return oPropertyComboBox.SelectedIndex == 1 ? PtpProperty.AperturePropertyCode() : PtpProperty.ShutterSpeedPropertyCode();
        }

        private void LoadValues()
        {
            PtpProperty property = Ptp.GetProperty(SelectedPropertyCode(), false);
            _values = property?.PropertyValueNames ?? new PtpPropertyValueName[0];
            oStartValueComboBox.Items.Clear();
            foreach (PtpPropertyValueName value in _values)
            {
                oStartValueComboBox.Items.Add(value.name);
                if (value.value == property.IntValue)
                {
                    oStartValueComboBox.SelectedIndex = oStartValueComboBox.Items.Count - 1;
                }
            }
        }

        private void Property_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (IsLoaded)
            {
                LoadValues();
            }
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            if (oStartValueComboBox.SelectedIndex < 0 ||
                !uint.TryParse(oStepSizeTextBox.Text, out uint stepSize) ||
                !uint.TryParse(oNumShotsTextBox.Text, out uint numShots))
            {
                ImageService.ShowError("Choose a start value, a step size and a number of shots.");
                return;
            }
            _propertyCode = SelectedPropertyCode();
            _propertyValue = _values[oStartValueComboBox.SelectedIndex].value;
            _stepSize = stepSize;
            _numShots = numShots;
            if (_parentPopup != null)
            {
                _parentPopup.IsOpen = false;
            }
        }
    }
}
