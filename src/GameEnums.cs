/// <summary>
/// Game-wide enums for AI behaviour states, screen-corner alignment, camera navigation mode and how
/// a target moves.
/// </summary>
public enum AIState
{
	Idle = 0,
	Patrol = 1,
	Attacking = 2,
	TurnPosition = 3,
}

public enum Alignment
{
	None = 0,
	LeftTop = 1,
	RightTop = 2,
	LeftBot = 3,
	RightBot = 4,
	MiddleTop = 5,
	MiddleBot = 6,
}

public enum NavMode
{
	Third = 0,
	Cockpit = 1,
	None = 2,
}

public enum TargetBehavior
{
	Static = 0,
	Moving = 1,
	Flying = 2,
}
