/*
 * Declares scaling modes, message-box kinds and responses, and the message-box response callback
 * type.
 */
using UnityEngine;

public enum AVScaleType
{
	Width,
	Height,
	Both,
	NoScale
};

public enum AVMsgBoxResponse
{
	YES,
	NO,
	OK
};

public enum AVMsgBoxType
{
	YES_NO,
	OK
};

public delegate void AVMsgBoxHandler(AVMsgBoxResponse response);
