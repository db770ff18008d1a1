namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Reflection;

    /// <summary>
    /// The view containers keep each view in a GetView{index} method; GetViewAt returns the one of
    /// the index asked for. These containers are registered nowhere (no EntityViewGeneration
    /// attribute names them), so the runtime builds its own views from the model.
    /// </summary>
    internal static class ViewContainerViews
    {
        internal static KeyValuePair<string, string> GetViewAt(object container, int index)
        {
            MethodInfo method = container.GetType().GetMethod("GetView" + index, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (method == null)
            {
                throw new System.IndexOutOfRangeException("index");
            }
            return (KeyValuePair<string, string>)method.Invoke(container, null);
        }
    }

    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203
    {
        protected override KeyValuePair<string, string> GetViewAt(int index)
        {
            return ViewContainerViews.GetViewAt(this, index);
        }
    }

    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44
    {
        protected override KeyValuePair<string, string> GetViewAt(int index)
        {
            return ViewContainerViews.GetViewAt(this, index);
        }
    }

    public sealed partial class ViewsForBaseEntitySets09C0C7C893890D406D0922F46F3B10EF881C7867BEB157D892A4B8F286C02E76
    {
        protected override KeyValuePair<string, string> GetViewAt(int index)
        {
            return ViewContainerViews.GetViewAt(this, index);
        }
    }
}
