/*
 * Enums for a playback direction, the disable and enable conditions around playback, and the input
 * events that start it.
 */
namespace AnimationOrTween
{
    public enum Direction
    {
        /// <summary>
        /// The values -1, 0 and 1 are the same numbers DisableCondition uses for its reverse, none
        /// and forward cases.
        /// </summary>
        Reverse = -1,
        Toggle = 0,
        Forward = 1,
    }

    public enum DisableCondition
    {
        DisableAfterReverse = -1,
        DoNotDisable = 0,
        DisableAfterForward = 1,
    }

    public enum EnableCondition
    {
        DoNothing,
        EnableThenPlay,
        IgnoreDisabledState,
    }

    public enum Trigger
    {
        OnClick,
        OnHover,
        OnPress,
        OnHoverTrue,
        OnHoverFalse,
        OnPressTrue,
        OnPressFalse,
        OnActivate,
        OnActivateTrue,
        OnActivateFalse,
        OnDoubleClick,
        OnSelect,
        OnSelectTrue,
        OnSelectFalse,
    }
}
