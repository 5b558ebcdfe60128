/*
 * Describes one step of a combo choice: step number, helper name, status, name, image path and
 * whether it is the last step.
 */
namespace Models.Helper
{
    public class ComboModifier
    {
        public int Step { get; set; }
        public string helperName { get; set; }
        public ModifierStatus Status { get; set; }
        public string Name { get; set; }
        public string imgPath { get; set; }
        public bool last { get; set; }
    }
}
