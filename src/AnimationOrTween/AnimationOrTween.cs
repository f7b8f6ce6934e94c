namespace AnimationOrTween
{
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

	// What to do when OnEnable is triggered?
	public enum EnableCondition
	{
		DoNothing,
		EnableThenPlay,
	}

	// What to do when OnDisable is triggered?
	public enum DisableCondition
	{
		/// <summary>
		/// The -1/0/1 values line up with Direction's Reverse/Toggle/Forward, so conditions and
		/// directions share the same signs.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	// Request to play a forward or reverse animation
	public enum Direction
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
