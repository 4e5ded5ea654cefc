/*
 * The tag of each calendar cell: whether it holds the selected date, whether it is a day of the
 * shown month (blank and header cells are inactive), and the date it stands for.
 */
using System;

namespace VELROVIK.Codex.Windows.Forms
{
    public class LabelData
    {
        public bool IsSelected { get; set; }
        public bool IsActive { get; }
        public DateTime Date { get; }

        public LabelData(bool isSelected, bool isActive)
        {
            IsSelected = isSelected;
            IsActive = isActive;
        }

        public LabelData(bool isSelected, bool isActive, DateTime date) : this(isSelected, isActive)
        {
            Date = date;
        }
    }
}
