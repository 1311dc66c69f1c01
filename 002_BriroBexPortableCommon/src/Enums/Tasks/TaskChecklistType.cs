namespace BriroBex.Portable.Common.Enums.Tasks
{
    public enum TaskChecklistType
    {
        TemplateChecklist = 0,

        /// <summary>
        /// Value 1 stays reserved for this old kind so stored rows still map.
        /// </summary>
        FollowUpActions = 1, // the name is historic as we no longer call them FollowUpActions in UI but convert only are .ConvertedActions

        ConvertedActions = 2
    }
}
