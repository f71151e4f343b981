/// <summary>
/// Shared option enums for the dfControl UI framework. dfAnchorStyle is a bit mask: Top, Bottom,
/// Left and Right are 1, 2, 4 and 8, so All is their union 15, and values combine, e.g. Top|Left =
/// 5; the centering and Proportional bits sit at 64, 128 and 256.
/// </summary>
[System.Flags]
public enum dfAnchorStyle
{
	Top = 1,
	Bottom = 2,
	Left = 4,
	Right = 8,
	All = 15,
	CenterHorizontal = 64,
	CenterVertical = 128,
	Proportional = 256,
	None = 0,
}

public enum dfControlOrientation
{
	Horizontal = 0,
	Vertical = 1,
}

public enum dfDragDropState
{
	None = 0,
	Dragging = 1,
	Dropped = 2,
	Denied = 3,
	Cancelled = 4,
	CancelledNoTarget = 5,
}

public enum dfFillDirection
{
	Horizontal = 0,
	Vertical = 1,
}

public enum dfGestureState
{
	None = 0,
	Possible = 1,
	Began = 2,
	Changed = 3,
	Ended = 4,
	Cancelled = 5,
	Failed = 6,
}

public enum dfIntersectionType
{
	None = 0,
	Inside = 1,
	Intersecting = 2,
}

/// <summary>
/// Only None has an explicit value; the rest count up in order, so AB is 1, AA is 2, AF is 3, and
/// inserting or reordering entries changes every stored number after it.
/// </summary>
public enum dfLanguageCode
{
	None = 0,
	AB, AA, AF, SQ, AM, AR, AN, HY, AS, AE,
	AY, AZ, BA, EU, BE, BN, BH, BI, BS, BR,
	BG, MY, CA, CH, CE, ZH, CU, CV, KW, CO,
	HR, CS, DA, DV, NL, DZ, EN, EO, ET, FO,
	FJ, FI, FR, GD, GL, KA, DE, EL, GN, GU,
	HT, HA, HE, HZ, HI, HO, HU, IS, IO, ID,
	IA, IE, IU, IK, GA, IT, JA, JV, KL, KN,
	KS, KK, KM, KI, RW, KY, KV, KO, KJ, KU,
	LO, LA, LV, LI, LN, LT, LB, MK, MG, MS,
	ML, MT, GV, MI, MR, MH, MO, MN, NA, NV,
	ND, NR, NG, NE, SE, NO, NB, NN, NY, OC,
	OR, OM, OS, PI, PA, FA, PL, PT, PS, QU,
	RM, RO, RN, RU, SM, SG, SA, SC, SH, SR,
	SN, II, SD, SI, SK, SL, SO, ST, ES, SU,
	SW, SS, SV, TL, TY, TG, TA, TT, TE, TH,
	BO, TI, TO, TS, TN, TR, TK, TW, UG, UK,
	UR, UZ, VI, VO, WA, CY, FY, WO, XH, YI,
	YO, ZA, ZU,
}

/// <summary>
/// Lowercase names match CSS display keywords, with none and inherit last at 14 and 15.
/// </summary>
public enum dfMarkupDisplayType
{
	inline = 0,
	block = 1,
	listItem = 2,
	inlineBlock = 3,
	table = 4,
	inlineTable = 5,
	tableRowGroup = 6,
	tableHeaderGroup = 7,
	tableFooterGroup = 8,
	tableRow = 9,
	tableColumnGroup = 10,
	tableColumn = 11,
	tableCell = 12,
	tableCaption = 13,
	none = 14,
	inherit = 15,
}

public enum dfMarkupTextAlign
{
	Left = 0,
	Right = 1,
	Center = 2,
	Justify = 3,
}

public enum dfMarkupTextDecoration
{
	None = 0,
	Underline = 1,
	Overline = 2,
	LineThrough = 3,
}

public enum dfMarkupTokenType
{
	Invalid = 0,
	Text = 1,
	Whitespace = 2,
	Newline = 3,
	StartTag = 4,
	EndTag = 5,
}

/// <summary>
/// None is 4 here, not 0, so the default value is Baseline.
/// </summary>
public enum dfMarkupVerticalAlign
{
	Baseline = 0,
	Top = 1,
	Middle = 2,
	Bottom = 3,
	None = 4,
}

public enum dfMobileKeyboardTrigger
{
	Manual = 0,
	ShowOnFocus = 1,
	ShowOnClick = 2,
}

/// <summary>
/// Flag bits combine, e.g. Left|Right = 3.
/// </summary>
[System.Flags]
public enum dfMouseButtons
{
	None = 0,
	Left = 1,
	Right = 2,
	Middle = 4,
}

/// <summary>
/// Row-major 3x3 grid: value = row*3 + column, e.g. MiddleRight = 1*3 + 2 = 5.
/// </summary>
public enum dfPivotPoint
{
	TopLeft = 0,
	TopCenter = 1,
	TopRight = 2,
	MiddleLeft = 3,
	MiddleCenter = 4,
	MiddleRight = 5,
	BottomLeft = 6,
	BottomCenter = 7,
	BottomRight = 8,
}

public enum dfPlayDirection
{
	Forward = 0,
	Reverse = 1,
}

public enum dfProgressFillMode
{
	Stretch = 0,
	Fill = 1,
}

[System.Flags]
public enum dfSpriteFlip
{
	None = 0,
	FlipHorizontal = 1,
	FlipVertical = 2,
}

public enum dfTextScaleMode
{
	None = 0,
	ControlSize = 1,
	ScreenResolution = 2,
}

public enum dfTweenLoopType
{
	Once = 0,
	Loop = 1,
	PingPong = 2,
}

public enum dfVerticalAlignment
{
	Top = 0,
	Middle = 1,
	Bottom = 2,
}
