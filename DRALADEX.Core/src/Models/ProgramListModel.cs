/*
 * Row model for a program list. It wraps a remote-control program (RtProgram) with its id, names,
 * images, tint colours and selection and focus flags; the display properties notify through
 * SetValue. The user-defined name is stored on the wrapped program itself. EditableProgramName is
 * a separate field, so an edit held there reaches the program only when something copies it into
 * UserDefinedProgramName.
 */
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using Xamarin.Forms;
using RtProgram = Component.RemoteControl.Models.Program;

namespace DRALADEX.Core.Models
{
    public class ProgramListModel : PropertyChangedHandlerBase
    {
        public int ProgramId { get; set; }
        public string ProgramName { get; set; }
        public string ActiveProgramImage { get; set; }
        public string PassiveProgramImage { get; set; }
        /// <summary>
        /// This is the program the row wraps; Program below reads and writes this same reference.
        /// </summary>
        public RtProgram RtProgram { get; set; }

        public ProgramListModel()
        {
        }

        /// <summary>
        /// A row showing the program under the given font icon.
        /// </summary>
        public ProgramListModel(string icon)
        {
            Icon = icon;
        }

        public string Icon { get; set; }

        /// <summary>
        /// The program list's name for the row's program (RtProgram).
        /// </summary>
        public RtProgram Program { get => RtProgram; set => RtProgram = value; }

        private string _editableProgramName;
        public string EditableProgramName
        {
            get => _editableProgramName;
            set => SetValue(ref _editableProgramName, value);
        }

        /// <summary>
        /// Reads and writes go straight to RtProgram, so RtProgram must be set first or any access
        /// throws a NullReferenceException. The change is raised explicitly because no local field
        /// changes.
        /// </summary>
        public string UserDefinedProgramName
        {
            get
            {
                return RtProgram.UserDefinedName;
            }
            set
            {
                RtProgram.UserDefinedName = value;
                NotifyPropertyChange(nameof(UserDefinedProgramName));
            }
        }

        public bool ShouldFocusProgram
        {
            get => _shouldFocusProgram;
            set => SetValue(ref _shouldFocusProgram, value);
        }

        public string ProgramImage
        {
            get => _programImage;
            set => SetValue(ref _programImage, value);
        }

        public Color ProgramImageTintColor
        {
            get => _programImageTintColor;
            set => SetValue(ref _programImageTintColor, value);
        }

        public string SelectionImage
        {
            get => _selectionImage;
            set => SetValue(ref _selectionImage, value);
        }

        public Color SelectionImageTintColor
        {
            get => _selectionImageTintColor;
            set => SetValue(ref _selectionImageTintColor, value);
        }

        public bool IsSelectionImageVisible
        {
            get => _isSelectionImageVisible;
            set => SetValue(ref _isSelectionImageVisible, value);
        }

        /// <summary>
        /// Only this colour starts as black; the other colour fields get no initial value.
        /// </summary>
        private Color _programNameColor = Color.Black;
        public Color ProgramNameColor
        {
            get => _programNameColor;
            set => SetValue(ref _programNameColor, value);
        }

        /// <summary>
        /// This is a shallow copy, so the clone shares the same RtProgram, and setting
        /// UserDefinedProgramName on either copy renames the program both of them see.
        /// </summary>
        public ProgramListModel Clone() => (ProgramListModel) MemberwiseClone();

        private bool _shouldFocusProgram;

        private bool _isSelectionImageVisible;

        private string _programImage;

        private Color _programImageTintColor;

        private string _selectionImage;

        private Color _selectionImageTintColor;
    }
}
