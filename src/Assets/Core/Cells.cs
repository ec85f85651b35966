/*
 * Defines a cell node that holds its world position, facing, type and theme, links to up to four
 * neighbouring cells by compass side, and lists the objects placed on it, such as coins, mines,
 * power-ups and decorations. Cells built with the full constructor take sequential ids from a
 * shared static counter. The neighbour links drive the queries that pick a neighbour or decide
 * whether the cell is a corner.
 */
using System.Collections.Generic;
using UnityEngine;
public class stCell {
    /// <summary>
    /// Shared by all instances and advanced only by the three-argument constructor, so ids run 0,
    /// 1, 2 in creation order. The parameterless constructor leaves id at 0.
    /// </summary>
    private static int idIndex = 0;
    public Vector3 CellPosition;
    public enCellDir CellDirection;
    public enCellDir CellDirectionSecondary = enCellDir.None;
    public enCellType CellType;
    public enCellTheme CellTheme;
    public MeshRenderer CellModelRenderer;
    public stCell NeighbourN;
    public stCell NeighbourS;
    public stCell NeighbourE;
    public stCell NeighbourW;
    public GameObject DecoN;
    public GameObject DecoS;
    public GameObject DecoE;
    public GameObject DecoW;
    public List<GameObject> m_deco = new List<GameObject>();
    public List<Coin> m_Coins = new List<Coin>();
    public List<GameObject> m_mines = new List<GameObject>();
    public List<PowerUpObject> m_Powerups = new List<PowerUpObject>();
    public List<GameObject> m_Chavs = new List<GameObject>();
    public List<LineRenderer> m_Cables = new List<LineRenderer>();
    public PowerUpObject PowerUp;
    public CarSceneryObjectManager CarManager;
    private GameObject _CellModel;
    public GameObject CellModel {
        get {
            return _CellModel;
        }
        // The setter calls GetComponentInChildren on the assigned object, so it needs a non-null
        // GameObject. When no CellCollisionManager is found, ContainedCollisionAreas keeps its
        // previous value and is not cleared.
        set {
            _CellModel = value;
            CellCollisionManager collisionMgr = _CellModel.GetComponentInChildren<CellCollisionManager>();
            if (collisionMgr != null) {
                ContainedCollisionAreas = collisionMgr.CollisionAreas;
            }
        }
    }
    public CellCollisionArea[] ContainedCollisionAreas;
    public bool Visited = false;
    public bool RezUsedOnCell = false;
    public bool LeftRightSoundUsed = false;
    public string DeathReason = "";
    public AudioClip DeathSoundEffect;
    public bool ForcedCellType = false;
    public int id;

    public stCell() {
        
    }
    public stCell(Vector3 cellPosition, enCellDir cellDirection, enCellType cellType) {
        CellPosition = cellPosition;
        CellDirection = cellDirection;
        CellType = cellType;
        CellTheme = enCellTheme.NewYork;
        NeighbourN = null;
        NeighbourS = null;
        NeighbourE = null;
        NeighbourW = null;
        id = idIndex;
        idIndex++;
        DeathReason = "UnknownCause";
    }

    /// <summary>
    /// Checks in the order N, S, E, W and returns the first link found, so a cell with both S and E
    /// set returns S. Returns null when there are no links.
    /// </summary>
    public stCell GetNeighbour() {
        if(NeighbourN != null) {
            return NeighbourN;
        }
        if(NeighbourS != null) {
            return NeighbourS;
        }
        if(NeighbourE != null) {
            return NeighbourE;
        }
        if(NeighbourW != null) {
            return NeighbourW;
        }
        return null;
    }

    //a corner counts as there is a left and a right, not straights that are next to each other
    public bool IsCorner() {
        // Only perpendicular links count: a North- or South-facing cell needs an E or W neighbour,
        // and an East- or West-facing cell needs an N or S neighbour. A cell facing None always
        // gives false.
        if(CellDirection == enCellDir.North) {
            if(NeighbourE != null || NeighbourW != null) {
                return true;
            }
        }
        if(CellDirection == enCellDir.South) {
            if(NeighbourE != null || NeighbourW != null) {
                return true;
            }
        }
        if(CellDirection == enCellDir.East) {
            if(NeighbourN != null || NeighbourS != null) {
                return true;
            }
        }
        if(CellDirection == enCellDir.West) {
            if(NeighbourN != null || NeighbourS != null) {
                return true;
            }
        }
        return false;
    }
}
