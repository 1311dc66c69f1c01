/*
 * One checklist item: an optional ID, a name, a checked state, an ordering sequence and notes.
 */
namespace Portable.Dtos.Tasks
{

    public class CheckboxDto
    {
        public long? Id { get; set; }
        public string Name { get; set; }
        public bool IsChecked { get; set; }
        public int Sequence { get; set; }
        public string Notes { get; set; }
    }
}
