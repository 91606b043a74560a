/*
 * Declares three sets of numeric codes as enums, with no methods: data types, display property
 * codes and keyword values. AR_DATA_TYPE and Keywords take most or all of their values from member
 * order, while AR_DPROP gives every member an explicit number and leaves gaps between groups of
 * related properties. Several values carry two names, so a number is the only reliable way to tell
 * members apart.
 */
using RENVADEX.Core.SOAP;

namespace RENVADEX.Core.DORVIMEX.AR
{
    /// <summary>
    /// Members up to TIME_OF_DAY take 0–14 from their order, so inserting one there renumbers the
    /// rest. From JOIN on every value is explicit.
    /// </summary>
    public enum AR_DATA_TYPE
    {
        /// <summary>
        /// NULL is 0, the default of a fresh AR_DATA_TYPE variable or array element, so an unset
        /// value reads as NULL.
        /// </summary>
        NULL,
        KEYWORD,
        INTEGER,
        REAL,
        CHAR,
        DIARY,
        ENUM,
        TIME,
        BITMASK,
        BYTES,
        DECIMAL,
        ATTACH,
        CURRENCY,
        DATE,
        /// <summary>
        /// TIME_OF_DAY is 14, the last implicit value. A cast such as (AR_DATA_TYPE)20 still
        /// compiles and runs without error; Enum.IsDefined returns false for it and ToString gives
        /// "20".
        /// </summary>
        TIME_OF_DAY,
        /// <summary>
        /// Values 15–29 have no member.
        /// </summary>
        JOIN = 30,
        TRIM = 31,
        CONTROL = 32,
        TABLE = 33,
        COLUMN = 34,
        PAGE = 35,
        PAGE_HOLDER = 36,
        /// <summary>
        /// ATTACH_POOL is 37 and the next member is ULONG at 40, so 38 and 39 have no member.
        /// </summary>
        ATTACH_POOL = 37,
        /// <summary>
        /// Values 35–39 have no member.
        /// </summary>
        ULONG = 40,
        COORDS = 41,
        VIEW = 42,
        /// <summary>
        /// DISPLAY at 43 is the highest value; a new type above it leaves MAX_TYPE at 43 unless
        /// that member is moved as well.
        /// </summary>
        DISPLAY = 43,
        /// <summary>
        /// Has the same value as DISPLAY, the highest member, so it can bound a range check.
        /// Enum.ToString of 43 may give either name.
        /// </summary>
        MAX_TYPE = 43
    }

    /// <summary>
    /// Every member has an explicit number, so adding members changes no existing value. Related
    /// properties sit in blocks starting near round numbers, with unused numbers between blocks.
    /// </summary>
    public enum AR_DPROP
    {
        /// <summary>
        /// Zero, the default value of a fresh variable of this enum.
        /// </summary>
        NONE = 0,

        /// <summary>
        /// General field properties, 1–14; 15–19 are unused.
        /// </summary>
        TRIM_TYPE = 1,
        CNTL_TYPE = 2,
        BBOX = 3,
        VISIBLE = 4,
        ENABLE = 5,
        HELP = 6,
        Z_ORDER = 7,
        COLOR_FILL = 8,
        DEPTH_EFFECT = 9,
        DEPTH_AMOUNT = 10,
        COLOR_LINE = 11,
        COLOR_TEXT = 12,
        PROMPT = 13,
        HIDE_WEBHELP = 14,

        /// <summary>
        /// Label properties, 20–31.
        /// </summary>
        LABEL = 20,
        LABEL_BBOX = 21,
        LABEL_FONT_STYLE = 22,
        LABEL_FONT_SIZE = 23,
        LABEL_COLOR_TEXT = 24,
        LABEL_JUSTIFY = 25,
        LABEL_ALIGN = 26,
        LABEL_POS_SECTOR = 27,
        LABEL_POS_JUSTIFY = 28,
        LABEL_POS_ALIGN = 29,
        LABEL_COLOR_FILL = 30,
        /// <summary>
        /// LABEL_COLOR_LINE at 31 ends the label block; 32–39 have no member before COORDS at 40.
        /// </summary>
        LABEL_COLOR_LINE = 31,

        /// <summary>
        /// Line and shape properties, 40–45.
        /// </summary>
        COORDS = 40,
        LINE_WIDTH = 41,
        LINE_PATTERN = 42,
        JOINT_STYLE = 43,
        ENDCAP_START = 44,
        /// <summary>
        /// ENDCAP_END at 45 ends the line block; 46–59 have no member.
        /// </summary>
        ENDCAP_END = 45,

        /// <summary>
        /// Data field properties, 60–70.
        /// </summary>
        DATA_ROWS = 60,
        DATA_COLS = 61,
        DATA_SPIN = 62,
        DATA_MENU = 63,
        DATA_RADIO = 64,
        DATA_MENU_BBOX = 65,
        DATA_EXPAND_BBOX = 66,
        CHARFIELD_DISPLAY_TYPE = 67,
        CHARFIELD_AUTO_COMPLETE = 68,
        CHARFIELD_AUTO_COMPLETE_MATCH_BY = 69,
        /// <summary>
        /// ENABLE_CLEAR at 70 ends the data block; 71–79 have no member.
        /// </summary>
        ENABLE_CLEAR = 70,

        /// <summary>
        /// Text properties, 80–84.
        /// </summary>
        TEXT = 80,
        TEXT_FONT_STYLE = 81,
        TEXT_FONT_SIZE = 82,
        HTML_TEXT = 83,
        /// <summary>
        /// HTML_TEXT_COLOR at 84 ends the text block; 85–89 have no member.
        /// </summary>
        HTML_TEXT_COLOR = 84,

        /// <summary>
        /// JUSTIFY and ALIGN take 90 and 91; 92–99 have no member.
        /// </summary>
        JUSTIFY = 90,
        ALIGN = 91,

        /// <summary>
        /// IMAGE at 100 and PUSH_BUTTON_IMAGE at 101 are followed by a gap at 102–109 before the
        /// button members at 110–114; 115–119 are also unused.
        /// </summary>
        IMAGE = 100,
        PUSH_BUTTON_IMAGE = 101,
        BUTTON_TEXT = 110,
        BUTTON_2D = 111,
        BUTTON_IMAGE_POSITION = 112,
        BUTTON_SCALE_IMAGE = 113,
        BUTTON_MAINTAIN_RATIO = 114,

        /// <summary>
        /// Menu members run 120–124; 125–129 have no member.
        /// </summary>
        MENU_TEXT = 120,
        MENU_POS = 121,
        MENU_MODE = 122,
        MENU_PARENT = 123,
        MENU_HELP = 124,

        /// <summary>
        /// TOOLTIP at 130 and the toolbar members at 131–133 form one unbroken run; 134–139 have no
        /// member.
        /// </summary>
        TOOLTIP = 130,

        TOOLBAR_POS = 131,
        TOOLBAR_MODE = 132,
        TOOLBAR_TEXT = 133,

        /// <summary>
        /// Tab members take 140–143 and the run continues to BACKGROUND_MODE at 145; 146–149 are
        /// unused, as are 152–159 after DATA_BBOX at 151.
        /// </summary>
        TAB_MODE = 140,
        TAB_COORD = 141,
        TAB_TEXT = 142,
        TAB_ORDER = 143,
        DATETIME_POPUP = 144,
        BACKGROUND_MODE = 145,
        TAB_NEXT = 150,
        DATA_BBOX = 151,
        VIEW_GRID_BBOX = 160,

        /// <summary>
        /// From VIEW_GRID_BBOX at 160 the numbers run without a gap to DISPLAY_PARENT at 170;
        /// 171–179 have no member.
        /// </summary>
        VUI_DEFAULT = 161,
        PANE_LAYOUT = 162,
        DETAIL_PANE_VISIBILITY = 163,
        PROMPT_PANE_VISIBILITY = 164,
        RESULT_PANE_VISIBILITY = 165,
        DETAIL_PANE_COLOR = 166,
        DETAIL_PANE_IMAGE = 167,
        IMAGE_ALIGN = 168,
        IMAGE_JUSTIFY = 169,
        DISPLAY_PARENT = 170,

        /// <summary>
        /// PAGE_ORDER, PAGE_FIELD_TYPE and TABLE_PANEL_BBOX take 180–182; 183–189 have no member.
        /// </summary>
        PAGE_ORDER = 180,
        PAGE_FIELD_TYPE = 181,

        TABLE_PANEL_BBOX = 182,

        /// <summary>
        /// DEFAULT_PAGE at 192 ends this run; 193–199 have no member.
        /// </summary>
        PAGE_LABEL_DISPLAY = 190,
        PAGE_ARRANGEMENT = 191,
        DEFAULT_PAGE = 192,

        /// <summary>
        /// From 200 the numbers run without a gap to QUERY_LIST_COLOR at 216; 217–219 have no
        /// member.
        /// </summary>
        TITLE_BAR_ICON_IMAGE = 200,

        DETAIL_PANE_WIDTH = 201,
        DETAIL_PANE_HEIGHT = 202,

        DETAIL_BANNER_VISIBILITY = 203,
        PROMPT_BANNER_VISIBILITY = 204,
        RESULT_BANNER_VISIBILITY = 205,

        ALIAS_SINGULAR = 206,
        ALIAS_PLURAL = 207,
        ALIAS_SHORT_SINGULAR = 208,
        ALIAS_SHORT_PLURAL = 209,
        ALIAS_ABBREV_SINGULAR = 210,
        ALIAS_ABBREV_PLURAL = 211,

        NAMED_SEARCHES = 212,
        MENU_ACCESS = 213,
        PANE_VISIBILITY_OPTION = 214,
        REQUEST_IDENTIFIER = 215,
        QUERY_LIST_COLOR = 216,

        /// <summary>
        /// From COLUMN_WIDTH at 220 the numbers run without a gap to INITIAL_CURRENCY_TYPE at 245,
        /// and the auto-layout members carry on from 246 to 264.
        /// </summary>
        COLUMN_WIDTH = 220,
        COLUMN_ORDER = 221,
        SORT_SEQ = 222,
        SORT_DIR = 223,
        DRILL_DOWN = 224,
        REFRESH = 225,
        AUTO_REFRESH = 226,
        AUTOFIT_COLUMNS = 227,
        APPLY_DIRTY = 228,
                                IMAGE_CACHE = 229,
        ENUM_LABELS = 230,
                                MANAGE_EXPAND_BOX = 231,
                                ATTACH_ADD_LABEL = 232,
                                ATTACH_DELETE_LABEL = 233,
                                ATTACH_DISPLAY_LABEL = 234,
                                ATTACH_SAVE_LABEL = 235,
                                ATTACH_LABEL_TITLE = 236,
                                ATTACH_FILENAME_TITLE = 237,
                                ATTACH_FILESIZE_TITLE = 238,
                                HIDE_PAGE_TABS_BORDERS = 239,
                                DISPLAY_AS_TEXT_ONLY = 240,
                                AR_OBJECT_NAME = 241,
                                DISPLAY_FIELD_APP = 242,
                                ZERO_SIZE_WHEN_HIDDEN = 243,
                                ACCESSIBLE_HINT = 244,
                                INITIAL_CURRENCY_TYPE = 245,

        AUTO_FIELD_COLPROP = 246,
        AUTO_FIELD_ROWNUM = 247,
        AUTO_FIELD_ROWPART = 248,
        AUTO_FIELD_ORDER = 249,
        AUTO_FIELD_TYPE = 250,
        AUTO_LAYOUT = 251,
        AUTO_LAYOUT_VUI_NAV = 252,
        AUTO_LAYOUT_STYLE_SHEET = 253,
        AUTO_FIELD_NAVPROP = 254,
        AUTO_FIELD_SPACER = 255,
        FORMACTION_FIELDS = 256,
        AUTO_SET_OVERLAP_FIELD = 257,
        AR_SERVER_NAME = 258,
        AUTO_FIELD_ALIGN = 259,
        FORMACTION_PAGE_PROPERTIES = 260,
        FORMACTION_FLDS_EXCLUDE = 261,
        AUTO_FIELD_NEW_COLUMN = 262,
        AUTO_FIELD_NEW_SECTION = 263,
        VUI_DEFAULT_PROCESS = 264,

        /// <summary>
        /// Numbering carries straight on from 264 through the web, page and field members to
        /// COLOR_FILL_OPACITY at 298; 299 has no member.
        /// </summary>
        WEB_HEADER_CONTENT = 265,
        WEB_FOOTER_CONTENT = 266,
        PATH_TO_BKG_IMAGE = 267,
        WEB_TOOLBAR_VISIBILITY = 268,
        AR_GRAPH_PLUGIN_NAME = 269,
        EXPAND_COLLAPSE_TREE_LEVELS = 270,
        ATTACH_DESELECT_LABEL = 271,

        LAYOUT_POLICY = 272,
        PAGEHOLDER_DISPLAY_TYPE = 273,
        ORIENTATION = 274,
        PAGEHOLDER_MARGIN_LEFT = 275,
        PAGEHOLDER_MARGIN_TOP = 276,
        PAGEHOLDER_MARGIN_RIGHT = 277,
        PAGEHOLDER_MARGIN_BOTTOM = 278,
        PAGEHOLDER_SPACING = 279,
        PAGEHOLDER_INIT_PAGE = 280,

        PAGE_HEADER_STATE = 281,
        PAGE_HEADER_COLOR = 282,
        PAGE_INITIAL_SIZE = 283,
        PAGE_MIN_SIZE = 284,
        PAGE_MAX_SIZE = 285,
        PAGE_BODY_STATE = 286,
        LOCALIZATION_REQUIRED = 287,
        FIELD_HIGHLIGHT = 288,
        FIELD_HIGHLIGHT_START_COLOR = 289,
        FIELD_HIGHLIGHT_END_COLOR = 290,
        FIELD_ROUNDED = 291,
        FIELD_MIN_WIDTH = 292,
        FIELD_MAX_WIDTH = 293,
        FIELD_MIN_HEIGHT = 294,
        FIELD_MAX_HEIGHT = 295,
        COLOR_FILL_GRADIENT = 296,
        COLOR_FILL_GRADIENT_EFFECT = 297,
        COLOR_FILL_OPACITY = 298,
        /// <summary>
        /// Values restart at 300 and run to 336, with 308 and 309 each held by two names.
        /// </summary>
        FIELD_ROUNDED_TOP_RIGHT_RADIUS = 300,
        FIELD_ROUNDED_TOP_LEFT_RADIUS = 301,
        FIELD_ROUNDED_BOTTOM_RIGHT_RADIUS = 302,
        FIELD_ROUNDED_BOTTOM_LEFT_RADIUS = 303,
        PANELHOLDER_SPLITTER = 304,
        COLOR_GRADIENT_HEADER = 305,
        COLOR_GRADIENT_EFFECT_HEADER = 306,
        HIDE_PANELHOLDER_BORDERS = 307,
        PANEL_SLACK_ORDER = 308,
        /// <summary>
        /// Shares 308 with PANEL_SLACK_ORDER, so the two compare equal and ToString may return
        /// either name.
        /// </summary>
        PANEL_SLACK_DISTRIBUTION_ORDER = 308,
                                PANEL_AVOID_WHITESPACE = 309,
        /// <summary>
        /// Shares 309 with PANEL_AVOID_WHITESPACE, with the same effect on equality and names.
        /// </summary>
        PANEL_FIT_TO_CONTENT = 309,
        ALIGNED = 310,
        RIGHT_BBOX = 311,
        HEADER_HEIGHT = 312,
        NAV_ITEM_TEXT_COLOR = 313,
        FIELD_DRAGGABLE = 314,
        FIELD_DROPPABLE = 315,
        LOCALIZE_VIEW = 316,
        LOCALIZE_FIELD = 317,
        FLOW_LAYOUT_VERT_SPACE = 318,
        PANEL_MARGIN_LEFT = 319,
        PANEL_MARGIN_TOP = 320,
        PANEL_MARGIN_RIGHT = 321,
        PANEL_MARGIN_BOTTOM = 322,
        AUTO_RESIZE = 323,
        FIELD_FLOAT_STYLE = 324,
        FIELD_FLOAT_EFFECT = 325,
        PANELHOLDER_SHRINKTOFIT = 326,
        PANEL_BORDER_THICKNESS = 327,
        AUTO_COMPLETE_AFTER_KEYSTROKES = 328,
        AUTO_COMPLETE_HIDE_MENU_BUTTON = 329,
        ROW_LABEL = 330,
        ROW_LABEL_PLURAL = 331,
        TABLE_COLUMN_HEADER_ALIGNMENT = 332,
        TABLE_COLUMN_DATA_ALIGNMENT = 333,
        MOUSEOVER_EFFECT = 334,
        DVF_INLINE = 335,
        /// <summary>
        /// EXTERNAL_LINK_BUTTON at 336 is the highest value below the prefix block; 337–899 have no
        /// member.
        /// </summary>
        EXTERNAL_LINK_BUTTON = 336,

                                /// <summary>
                                /// The prefix block runs 900–906 with no gaps.
                                /// </summary>
                                PREFIX_NEW = 900,
                                PREFIX_SEARCH = 901,
                                PREFIX_MODIFY = 902,
                                PREFIX_MODIFY_ALL = 903,
                                PREFIX_DISPLAY = 904,
                                PREFIX_MATCHING_REQ = 905,
                                PREFIX_NO_MATCHING_REQ = 906,
        /// <summary>
        /// Bounds of the prefix block: MINval &lt;= v &amp;&amp; v &lt;= MAXval matches its seven
        /// members. A new prefix after 906 needs MAXval moved to it.
        /// </summary>
        PREFIX_MINval = PREFIX_NEW,
        /// <summary>
        /// PREFIX_MINval and PREFIX_MAXval are aliases, so ToString of 900 or 906 may give the
        /// alias name instead of PREFIX_NEW or PREFIX_NO_MATCHING_REQ.
        /// </summary>
        PREFIX_MAXval = PREFIX_NO_MATCHING_REQ,

        /// <summary>
        /// Table block from 5001; 5002 has no member.
        /// </summary>
        TABLE_DISPLAY_TYPE = 5001,
                                TABLE_SELINIT = 5003,
        TABLE_SELREFRESH = 5004,
                                TABLE_CHUNK_SIZE = 5005,
        TABLE_CHUNK_NEXT = 5006,
        TABLE_CHUNK_PREV = 5007,
                                TABLE_NOT_REFRESHED = 5008,
        TABLE_ENTRIES_RETURNED = 5009,
                                TABLE_AUTOREFRESH = 5010,
                                TABLE_DRILL_COL = 5011,
                                TABLE_SELROWS_DISABLE = 5012,
                                TABLE_SELECT_ALL = 5013,
                                TABLE_DESELECT_ALL = 5014,
                                TABLE_REFRESH = 5015,
                                TABLE_REPORT = 5016,
                                TABLE_DELETE = 5017,
                                TABLE_READ = 5018,
                                TABLE_UNREAD = 5019,
        TABLE_SELECTIONCOLUMN_LABEL = 5020,
        TABLE_COL_DISPLAY_TYPE = 5021,
        TABLE_COL_INITVAL = 5022,

        FIXED_TABLE_HEADERS = 5023,
        VIEWFIELD_SCROLLBARS = 5024,
                                VIEWFIELD_BORDERS = 5025,

                                ENTRYPOINT_LABEL_DEFAULT_NEW = 5026,
                                /// <summary>
                                /// ENTRYPOINT_LABEL_DEFAULT_SEARCH at 5027 ends a run that is
                                /// unbroken from TABLE_SELINIT at 5003.
                                /// </summary>
                                ENTRYPOINT_LABEL_DEFAULT_SEARCH = 5027,
        /// <summary>
        /// Values 5028–5057 have no member, and 5059 is skipped after this one.
        /// </summary>
        TABLE_COL_WRAP_TEXT = 5058,
                                TABLE_PREFERENCES = 5060,
        FIELD_CUSTOMSTYLE = 5061,
        TABLE_TREE_CUSTOM_NULL_VALUE = 5062,
        NAVBAR_INITIAL_SELECTED_ITEM = 5063,
        NAVBAR_WORKFLOW_ON_SELECTED_ITEM = 5064,
        NAVBAR_SELECT_ITEM_ON_CLICK = 5065,
        BUTTON_ALT_TEXT = 5066,
        TABLE_USE_LOCALE = 5067,
        QUERY_LIST_BKG_COLOR = 5068,
        AUTO_MAXIMIZE_WINDOW = 5069,
        /// <summary>
        /// VIEW_RTL at 5070 closes the run that starts at 5060; 5071–5099 have no member.
        /// </summary>
        VIEW_RTL = 5070,

                                /// <summary>
                                /// Table page margins and spacing; 5105–5108 have no member.
                                /// </summary>
                                TABLE_PAGE_ARRAY_LEFT_MARGIN = 5100,
        TABLE_PAGE_ARRAY_RIGHT_MARGIN = 5101,
        TABLE_PAGE_ARRAY_TOP_MARGIN = 5102,
        TABLE_PAGE_ARRAY_BOTTOM_MARGIN = 5103,
        TABLE_PAGE_VISIBLE_COLUMNS = 5104,
                                TABLE_PAGE_ARRAY_HOR_SPACE = 5109,
        TABLE_PAGE_ARRAY_VER_SPACE = 5110,
        FORM_LOCK_ALLVUI = 5111,
        VUI_LOCK_VUI = 5112,
        TABLE_ROOT_NODE_IMAGE = 5113,
        TABLE_ROOT_NODE_ALT_TEXT = 5114,
        TABLE_COL_IMAGE_LIST = 5115,
        SHOWURL = 5116,
        NAVIGATION_MODE = 5117,
                                TABLE_CELL_BKG_COLOR = 5118,
        TABLE_COL_ENABLE_SORT = 5119,
                                APPLIST_MODE = 5120,
        /// <summary>
        /// TABLE_COLUMN_CHECKBOX at 5121 ends the run from 5109; 5122–5199 have no member.
        /// </summary>
        TABLE_COLUMN_CHECKBOX = 5121,
                                /// <summary>
                                /// A new block starts at 5200 and runs to 5230 with no gaps.
                                /// </summary>
                                SKIN_STYLE = 5200,
        ATTACH_FIELD_IMAGE_CACHE = 5201,
        LOCALIZE_FIELD_DATA = 5202,
        FIELD_PROCESS_ENTRY_MODE = 5203,
        SORT_GROUP = 5204,
        SORT_AGGREGATION_TYPE = 5205,
        TABLE_HDRFTR_GRADTYPE = 5206,
        TABLE_COLUMN_HEADER_TEXT_COLOR = 5207,
        TABLE_HDRFTR_GRADCOLOR = 5208,
        TABLE_HDRFTR_GRADBKGCOLOR = 5209,
        VIEW_BORDER_COLOR = 5210,
        VERTNAV_SUBLEVELTWO_COLOR = 5211,
        TABLE_CONTENT_CLIPPED = 5212,
        COL_HEADBKG_GRADTYPE = 5213,
        COL_HEADBKG_GRADCOLOR = 5214,
        COL_HEADBKG_GRADBKGCOLOR = 5215,
        DROP_SHADOW = 5216,
        ATTACH_FTRGRAD_COLOR = 5217,
        ATTACH_FTRGRADBKG_COLOR = 5218,
        ATTACH_FTRGRAD_TYPE = 5219,
        ATTACH_COLGRAD_COLOR = 5220,
        ATTACH_COLGRADBKG_COLOR = 5221,
        ATTACH_COLGRAD_TYPE = 5222,
        ATTACH_COLHDRTXT_COLOR = 5223,
        MENU_BOX = 5224,
        CHARFIELD_BORDER = 5225,
        DISABLED_IMAGE = 5226,
        APPLIST_TOP_BKG_COLOR = 5227,
        APPLIST_SUB_EVEN_LVL_BKG_COLOR = 5228,
        APPLIST_SUB_ODD_LVL_BKG_COLOR = 5229,
        /// <summary>
        /// COLUMN_INITIAL_STATE at 5230 is the highest AR_DPROP value, and unlike the prefix block
        /// no alias names this upper bound, so a range check over the whole enum must use the
        /// member itself.
        /// </summary>
        COLUMN_INITIAL_STATE = 5230
    }
}

namespace RENVADEX.Core.DORVIMEX.AR
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Values come from member order: NULL 0, USER 1, TIMESTAMP 2. Reordering changes them.
    /// </summary>
    [DataContract]
    public enum Keywords
    {
        /// <summary>
        /// NULL is 0. When showUnassigned is set, QualBuilderService passes Keywords.NULL to
        /// QualEquals on field "4" to build the part of the filter that matches a NULL assignee.
        /// </summary>
        NULL,
        USER,
        TIMESTAMP
    }
}
