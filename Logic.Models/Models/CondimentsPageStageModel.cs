/*
 * Represents one step marker in a staged condiments view: its number, name, colors, and dash and
 * checkmark visibility. Setters store a differing value and raise the Changed member of the same
 * name through BaseModel; equal values are ignored. No member derives one value from another, so
 * the caller must keep the colors, checkmark and stage state consistent.
 */
using System;

namespace Logic.Models.Models
{
    public class CondimentsPageStageModel : BaseModel
    {
        private bool _isDashVisible;
        public bool IsDashVisible
        {
            set
            {
                if (_isDashVisible == value)
                    return;
                _isDashVisible = value;
                RaiseChanged(Changed.IsDashVisible);
            }
            get { return _isDashVisible; }
        }

        private int _stageNumber;
        public int StageNumber
        {
            set
            {
                // Stage 2 over 2 is silent; any other number, including 0 or a negative, is stored
                // as given.
                if (_stageNumber == value)
                    return;
                _stageNumber = value;
                RaiseChanged(Changed.StageNumber);
            }
            get { return _stageNumber; }
        }

        private System.Drawing.Color _stageCircleBackgroundColor;
        public System.Drawing.Color StageCircleBackgroundColor
        {
            set
            {
                // object.Equals uses Color.Equals, which compares the name and kind as well as the
                // ARGB value. Color.Red over Color.FromArgb(255, 0, 0) therefore raises a change
                // even though the rendered color is identical.
                if (object.Equals(_stageCircleBackgroundColor, value))
                    return;
                _stageCircleBackgroundColor = value;
                RaiseChanged(Changed.StageCircleBackgroundColor);
            }
            get { return _stageCircleBackgroundColor; }
        }

        private System.Drawing.Color _stageCircleBorderColor;
        public System.Drawing.Color StageCircleBorderColor
        {
            set
            {
                // Same Color rule as the background; boxing both values for object.Equals does not
                // change the result.
                if (object.Equals(_stageCircleBorderColor, value))
                    return;
                _stageCircleBorderColor = value;
                RaiseChanged(Changed.StageCircleBorderColor);
            }
            get { return _stageCircleBorderColor; }
        }

        private string _stageName;
        public string StageName
        {
            set
            {
                if (string.Equals(_stageName, value))
                    return;
                _stageName = value;
                RaiseChanged(Changed.StageName);
            }
            get { return _stageName; }
        }

        private System.Drawing.Color _stageNumberTextColor;
        public System.Drawing.Color StageNumberTextColor
        {
            set
            {
                // Same Color equality rule; Color.Empty over a default field counts as unchanged.
                if (object.Equals(_stageNumberTextColor, value))
                    return;
                _stageNumberTextColor = value;
                RaiseChanged(Changed.StageNumberTextColor);
            }
            get { return _stageNumberTextColor; }
        }

        private bool _isCheckmarkVisible;
        public bool IsCheckmarkVisible
        {
            set
            {
                if (_isCheckmarkVisible == value)
                    return;
                _isCheckmarkVisible = value;
                RaiseChanged(Changed.IsCheckmarkVisible);
            }
            get { return _isCheckmarkVisible; }
        }


    }
}
