/*
 * Enumerates the kinds of level cell and the directions a cell can face.
 */
using UnityEngine;

public enum enCellType {Run, NonJump, JumpGap, JumpObstacle, DuckObstacle, LedgeLeft, LedgeRight, DuckJump, ChavBash, Corner,CornerLeft,CornerRight}
public enum enCellDir {North, East, West, South, NorthSouth, EastWest, None }
