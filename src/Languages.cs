/*
 * Stores the game's interface text in two languages as static two-dimensional string tables. The
 * first index picks the language, 0 for English and 1 for Russian, and the second index picks the
 * entry. The arrays are allocated when the class is first touched, with every cell null. Awake
 * then fills them, table by table. Because the fields are static, all readers share one copy. A
 * second Languages component only writes the same strings again, and until some Awake has run, any
 * lookup returns null.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Derives from MonoBehaviour only so that Unity calls Awake. It keeps no instance state;
/// everything it writes lands in the static tables below, so the text exists once per run however
/// many copies of the component are placed in scenes.
/// </summary>
public class Languages : MonoBehaviour
{
    /// <summary>
    /// Menu and dialog texts, row 0 English and row 1 Russian, the same layout as every table here.
    /// The size 25 covers indices 0 to 24, and Awake fills all of them. Reading menuWord[0, 25], or
    /// adding a 26th entry without raising the size, throws IndexOutOfRangeException.
    /// </summary>
    public static string[,] menuWord = new string[2,25];
    /// <summary>
    /// Planet names for indices 0 to 9, all filled in both languages. For example,
    /// planetsnameWord[0, 4] is Fire Ball and planetsnameWord[1, 4] is its Russian name.
    /// </summary>
    public static string[,] planetsnameWord = new string[2,10];

    /// <summary>
    /// Skill names for indices 0 to 99. Judging by the texts, each run of five repeats one order of
    /// spheres: industry, agriculture, science, health, finance. So 5 is oil production, 6 growing
    /// vegetables, 8 cosmonaut health and 9 currency appreciation. Every index with remainder 4,
    /// from 4 up to 99, names a money or market skill. Keep that rhythm when editing so the pattern
    /// still holds.
    /// </summary>
    public static string[,] skillWord = new string[2,100];
    /// <summary>
    /// Building names for indices 0 to 49, five per group. The parenthesised sphere in each
    /// buildDescWord text shows the order inside a group as science, industry, health care,
    /// agriculture, finance. That differs from the skill and bonus order: 0 School is science, 1
    /// Cosmodrome industry, 3 the animal farm agriculture, 4 Bank finance. The same order repeats
    /// up to 45 to 49 for the galactic buildings.
    /// </summary>
    public static string[,] buildNameWord = new string[2, 50];
    /// <summary>
    /// Building descriptions, matched to buildNameWord by index, so buildDescWord[l, i] describes
    /// buildNameWord[l, i]. Each text names its building and, in brackets, the sphere whose profit
    /// it raises. Both tables are sized 50, so a building added to one needs the other's size
    /// raised too.
    /// </summary>
    public static string[,] buildDescWord = new string[2, 50];
    /// <summary>
    /// Bonus names for indices 0 to 14, in three bands. Entries 0 to 4 double one sphere for 60
    /// seconds, in the order industry, agriculture, science, healthcare, finance, and 5 doubles all
    /// spheres. Entries 6 to 9 cut building prices by 10, 25, 50 and 75 percent. Entries 10 to 14
    /// add 10, 25, 50, 75 and 100 percent more people.
    /// </summary>
    public static string[,] bonusNameWord = new string[2, 15];
    /// <summary>
    /// Longer bonus texts, parallel to bonusNameWord by index. For example, bonusDescWord[l, 8]
    /// explains the 50 percent price cut named at bonusNameWord[l, 8].
    /// </summary>
    public static string[,] bonusDescWord = new string[2, 15];
    /// <summary>
    /// Tutorial step texts for indices 0 to 14. The steps cover the start, swiping for points, the
    /// store, the five spheres, the building, skill and bonus tabs, the galaxy map, and reaching
    /// the second planet.
    /// </summary>
    public static string[,] teachWord = new string[2, 15];
    /// <summary>
    /// Tutorial headings, parallel to teachWord. Headings are set at the odd indices 1, 3, 5, 7, 9,
    /// 11 and 13. Index 3, SHOP, sits beside the store text at teachWord[l, 3], and index 13,
    /// SECOND PLANET, beside the congratulation at teachWord[l, 13].
    /// </summary>
    public static string[,] teachNameWord = new string[2, 15];
    /// <summary>
    /// Daily task texts for six tasks, 0 to 5. Entries 0 and 1 carry no amount in the string
    /// itself, while entry 5 has its 60 seconds written into the text.
    /// </summary>
    public static string[,] dailytaskWord = new string[2, 6];
    /// <summary>
    /// Shuttle upgrade names for four upgrades, in this index order: fuel tank capacity, max speed,
    /// fuel consumption and acceleration.
    /// </summary>
    public static string[,] nameUpgShuttleWord = new string[2, 4];
    /// <summary>
    /// Descriptions of the same four shuttle upgrades, matched to nameUpgShuttleWord by index and
    /// sized 4 like it.
    /// </summary>
    public static string[,] descUpgShuttleWord = new string[2, 4];
    /// <summary>
    /// Prestige panel texts for indices 0 to 6. Entry 0 is the title, 1 a lead-in, 2 and 3 the
    /// pitch and the question, and 4 to 6 the list of what a restart gives.
    /// </summary>
    public static string[,] prestigeWord = new string[2, 7];
    /// <summary>
    /// Sized for five entries, the same as descdmgWord; Awake writes both tables for indices 0 to 4
    /// in both languages.
    /// </summary>
    public static string[,] namedmgWord = new string[2, 5];
    public static string[,] descdmgWord = new string[2, 5];
    /// <summary>
    /// Texts for the video reward offer: five entries per language, filled at indices 0 to 4.
    /// </summary>
    public static string[,] adsWords = new string[2, 5];
    /// <summary>
    /// Texts for the panel offering doubled passive income or diamonds for watching clips, five
    /// entries per language.
    /// </summary>
    public static string[,] adspnlWords = new string[2, 5];
    /// <summary>
    /// Unity calls Awake once when this component loads, before any Start runs, which is why the
    /// tables are filled here rather than in Start. By default, Awake order between different
    /// components is not fixed, so another script that reads these tables in its own Awake may
    /// still find nulls. An index past a table's size throws IndexOutOfRangeException, which ends
    /// Awake at that point and leaves every cell written after it null.
    /// </summary>
    void Awake()
    {
        // English and Russian for the same index share one line, so inserting or removing an entry
        // keeps both languages in step. For example, menuWord[0, 3] and menuWord[1, 3] both label
        // the upgrade item.
        menuWord[0, 0] = "BUILDING"; menuWord[1, 0] = "СТРОЕНИЯ";
        menuWord[0, 1] = "SKILL"; menuWord[1, 1] = "НАВЫКИ";
        menuWord[0, 2] = "BONUS"; menuWord[1, 2] = "БОНУСЫ";
        menuWord[0, 3] = "UPGRADE"; menuWord[1, 3] = "УЛУЧШЕНИЕ";
        menuWord[0, 4] = "SETTINGS"; menuWord[1, 4] = "НАСТРОЙКИ";
        menuWord[0, 5] = "SOUND"; menuWord[1, 5] = "ЗВУК";
        menuWord[0, 6] = "OFF"; menuWord[1, 6] = "ВЫКЛ";
        menuWord[0, 7] = "ON"; menuWord[1, 7] = "ВКЛ";
        // The English text ends in a space, as do entries 17 and 23, so any text appended directly
        // after it stays a separate word instead of running into GO TO.
        menuWord[0, 8] = "GO TO "; menuWord[1, 8] = "СЛЕДУЮЩАЯ ПЛАНЕТА";
        menuWord[0, 9] = "ENGLISH"; menuWord[1, 9] = "АНГЛИЙСКИЙ";
        menuWord[0, 10] = "RUSSIAN"; menuWord[1, 10] = "РУССКИЙ";
        // The \n escape puts a line break inside the greeting in both languages, so the greeting
        // splits after the first sentence wherever the text is drawn with newlines honoured.
        menuWord[0, 11] = "Hey, rookie!\nWhile you were gone:"; menuWord[1, 11] = "Привет, новичок!\nПока тебя не было:";
        menuWord[0, 12] = "No buildings"; menuWord[1, 12] = "Нет строений";
        menuWord[0, 13] = "Purchased"; menuWord[1, 13] = "Куплено";
        menuWord[0, 14] = "Come back tomorrow and take the gift!"; menuWord[1, 14] = "Возвращайся завтра и забирай подарок!";
        menuWord[0, 15] = "DAILY TASKS"; menuWord[1, 15] = "ЕЖЕДНЕВНЫЕ ЗАДАНИЯ";
        menuWord[0, 16] = "Get:"; menuWord[1, 16] = "Получи:";
        // Entries 17 and 18 frame a count. Entry 17 ends in a space and entry 18 starts with one,
        // so joining them around a number such as 120 gives "...the planet disappeared 120 people"
        // with single spaces on each side.
        menuWord[0, 17] = "While you were away, the planet disappeared "; menuWord[1, 17] = "Пока вас не было, на планете исчезло ";
        menuWord[0, 18] = " people"; menuWord[1, 18] = " людей";
        menuWord[0, 19] = "EXPLORE"; menuWord[1, 19] = "ИССЛЕДОВАТЬ";
        menuWord[0, 20] = "UPGRADE SHUTTLE"; menuWord[1, 20] = "УЛУЧШЕНИЯ ШАТТЛА";
        menuWord[0, 21] = "SKIP"; menuWord[1, 21] = "ПРОПУСТИТЬ";
        menuWord[0, 22] = "TAP AND HOLD"; menuWord[1, 22] = "НАЖМИ И ДЕРЖИ";
        // Ends with a colon and a space, so appending another entry, for instance menuWord[0, 7],
        // reads PUSH NOTIFICATIONS: ON. The Russian text keeps the same trailing space.
        menuWord[0, 23] = "PUSH NOTIFICATIONS: "; menuWord[1, 23] = "PUSH УВЕДОМЛЕНИЯ: ";
        menuWord[0, 24] = "To further explore the galaxy, go to a new planet!"; menuWord[1, 24] = "Чтобы дальше исследовать галактику, перейди на новую планету!";

        // Skills are filled ten at a time: two lines of English for one decade, then two lines of
        // Russian for the same indices. Each block of four lines therefore covers indices 10k to
        // 10k+9 in both languages; here k is 0, so indices 0 to 9.
        skillWord[0, 0] = "Gas production"; skillWord[0, 1] = "Animal breeding"; skillWord[0, 2] = "Space exploration"; skillWord[0, 3] = "Fight against viruses"; skillWord[0, 4] = "Economic development";
        skillWord[0, 5] = "Oil production"; skillWord[0, 6] = "Growing vegetables"; skillWord[0, 7] = "Recognition of extraterrestrial sounds"; skillWord[0, 8] = "Cosmonauts health promotion"; skillWord[0, 9] = "Currency appreciation";

        skillWord[1, 0] = "Добыча газа"; skillWord[1, 1] = "Разведение животных"; skillWord[1, 2] = "Исследование космоса"; skillWord[1, 3] = "Борьба с вирусами"; skillWord[1, 4] = "Развитие экономики";
        skillWord[1, 5] = "Добыча нефти"; skillWord[1, 6] = "Выращивание овощей"; skillWord[1, 7] = "Распознавание внеземных звуков"; skillWord[1, 8] = "Укрепление здоровья космонавтов"; skillWord[1, 9] = "Укрепление валюты";

        // Second decade, indices 10 to 19, in the same five-slot rhythm: 10 raw materials for
        // industry, 11 aquatic creatures for agriculture, 13 new drugs for health, 14 and 19 trade
        // for finance.
        skillWord[0, 10] = "Extraction of raw materials"; skillWord[0, 11] = "Breeding aquatic creatures"; skillWord[0, 12] = "Explore the underwater world"; skillWord[0, 13] = "The discovery of new drugs"; skillWord[0, 14] = "Trade development";
        skillWord[0, 15] = "Oil refining into fuel"; skillWord[0, 16] = "Growing new plant species"; skillWord[0, 17] = "The study of space materials"; skillWord[0, 18] = "Fight against heavy viruses"; skillWord[0, 19] = "Interplanetary trade";

        skillWord[1, 10] = "Добыча сырья"; skillWord[1, 11] = "Разведение водных существ"; skillWord[1, 12] = "Изучение подводного мира"; skillWord[1, 13] = "Открытие новых лекарств"; skillWord[1, 14] = "Развитие торговли";
        skillWord[1, 15] = "Переработка нефти в топливо"; skillWord[1, 16] = "Выращивание новых видов растений"; skillWord[1, 17] = "Изучение космических материалов"; skillWord[1, 18] = "Борьба с тяжелыми вирусами"; skillWord[1, 19] = "Межпланетная торговля";

        // Third decade, indices 20 to 29. The names get more fantastic, but 24 and 29 remain the
        // finance entries: colony financing and space currency.
        skillWord[0, 20] = "Processing of raw materials into oxygen"; skillWord[0, 21] = "Growing crystals from gases"; skillWord[0, 22] = "The study of atoms and molecules"; skillWord[0, 23] = "Cloning"; skillWord[0, 24] = "Extraterrestrial colony financing";
        skillWord[0, 25] = "Generating electricity from gases"; skillWord[0, 26] = "Breeding bacteria"; skillWord[0, 27] = "Learning new languages"; skillWord[0, 28] = "Strengthening the Clone Circulatory System"; skillWord[0, 29] = "The development of space currency";

        skillWord[1, 20] = "Переработка сырья в кислород"; skillWord[1, 21] = "Выращивание кристаллов из газов"; skillWord[1, 22] = "Изучение атомов и молекул"; skillWord[1, 23] = "Клонирование"; skillWord[1, 24] = "Финансирование внеземных колоний";
        skillWord[1, 25] = "Получение электричества из газов"; skillWord[1, 26] = "Разведение бактерий"; skillWord[1, 27] = "Изучение новых языков"; skillWord[1, 28] = "Укрепление кровеносной системы клонов"; skillWord[1, 29] = "Развитие космической валюты";

        // Fourth decade, 30 to 39. Index 34 strengthens planetary funding and 39 covers
        // interplanetary financial resilience, keeping finance in the fifth slot.
        skillWord[0, 30] = "Space Metal Fabrication"; skillWord[0, 31] = "Growing immortal livestock"; skillWord[0, 32] = "Cell study"; skillWord[0, 33] = "Eagle eyesight"; skillWord[0, 34] = "Strengthening Planetary Funding";
        skillWord[0, 35] = "Nanomaterials production"; skillWord[0, 36] = "Breeding microscopic robots"; skillWord[0, 37] = "Finding life in gases"; skillWord[0, 38] = "Cybernization"; skillWord[0, 39] = "Interplanetary financial resilience";

        skillWord[1, 30] = "Изготовление космического металла"; skillWord[1, 31] = "Выращивание бессмертного скота"; skillWord[1, 32] = "Изучение клеток"; skillWord[1, 33] = "Орлиное зрение"; skillWord[1, 34] = "Усиление финансирования планет";
        skillWord[1, 35] = "Изготовление наноматериалов"; skillWord[1, 36] = "Разведение микроскопических роботов"; skillWord[1, 37] = "Нахождение жизни в газах"; skillWord[1, 38] = "Кибернизация"; skillWord[1, 39] = "Межпланетное финансовое устойка";

        skillWord[0, 40] = "Recycling old materials"; skillWord[0, 41] = "Providing the planet with food"; skillWord[0, 42] = "Study extraterrestrial beings"; skillWord[0, 43] = "Endless working capacity of people"; skillWord[0, 44] = "Creation of new financial banks";
        skillWord[0, 45] = "Creating super strong fibers"; skillWord[0, 46] = "Growing new types of mushrooms"; skillWord[0, 47] = "Exploring the nearest stars"; skillWord[0, 48] = "The cure of mortally ill people"; skillWord[0, 49] = "Financing in medicine";

        skillWord[1, 40] = "Переработка старых материалов"; skillWord[1, 41] = "Обеспечение планеты едой"; skillWord[1, 42] = "Исследование внеземных существ"; skillWord[1, 43] = "Бесконечная работоспособность людей"; skillWord[1, 44] = "Создание новых финансовых банков";
        skillWord[1, 45] = "Создание сверхпрочных волокон"; skillWord[1, 46] = "Выращивание новых видов грибов"; skillWord[1, 47] = "Изучение ближайших звезд"; skillWord[1, 48] = "Излечение смертельно больных людей"; skillWord[1, 49] = "Финансирование в медицину";

        // Indices 50 to 59. Index 54 lends to alien creatures and 59 is about financial pyramids,
        // again the finance positions.
        skillWord[0, 50] = "Magma mining"; skillWord[0, 51] = "Breeding moon creatures"; skillWord[0, 52] = "Study of crystals in atoms"; skillWord[0, 53] = "Embedding Exoskeletons in People"; skillWord[0, 54] = "Lending alien creatures";
        skillWord[0, 55] = "Creation of space power stations"; skillWord[0, 56] = "Creating plants for alien creatures"; skillWord[0, 57] = "Alien mucus research"; skillWord[0, 58] = "Preventive exercises for the population"; skillWord[0, 59] = "Financial pyramids";

        skillWord[1, 50] = "Добыча магмы"; skillWord[1, 51] = "Разведение лунных существ"; skillWord[1, 52] = "Изучение криссталов в атомах"; skillWord[1, 53] = "Встраивание экзоскелетов в людей"; skillWord[1, 54] = "Кредитование инопланетных существ";
        skillWord[1, 55] = "Создание космических энергостанций"; skillWord[1, 56] = "Создание растений для инопланетных существ"; skillWord[1, 57] = "Исследование слизи инопланетян"; skillWord[1, 58] = "Профилактические упражнения для населения"; skillWord[1, 59] = "Финансовые пирамиды";

        skillWord[0, 60] = "Extraction of nutrients from the air"; skillWord[0, 61] = "Growing beneficial diseases"; skillWord[0, 62] = "Interplanetary science"; skillWord[0, 63] = "Extra strong bones"; skillWord[0, 64] = "Planetary dollar";
        skillWord[0, 65] = "Planetary ore processing"; skillWord[0, 66] = "Growing new people"; skillWord[0, 67] = "Scientific approach to cosmonautics"; skillWord[0, 68] = "Health complex for the brain"; skillWord[0, 69] = "Rocket and financial currency";

        skillWord[1, 60] = "Добыча полезных веществ из воздуха"; skillWord[1, 61] = "Выращивания полезных заболеваний"; skillWord[1, 62] = "Межпланетная наука"; skillWord[1, 63] = "Сверхкрепкие кости"; skillWord[1, 64] = "Планетарный доллар";
        skillWord[1, 65] = "Переработка планетарной руды"; skillWord[1, 66] = "Выращивание новых людей"; skillWord[1, 67] = "Научный подход к космонавтике"; skillWord[1, 68] = "Оздоровительный комплекс для мозга"; skillWord[1, 69] = "Ракетно-финансовая валюта";

        skillWord[0, 70] = "Liquid to Metal Conversion"; skillWord[0, 71] = "Creating oxygen and water plants"; skillWord[0, 72] = "The study of external forms of factors"; skillWord[0, 73] = "Treatment of interplanetary viruses"; skillWord[0, 74] = "Lava currency market";
        skillWord[0, 75] = "Ecosystem manufacturing"; skillWord[0, 76] = "Growing up body parts"; skillWord[0, 77] = "Study of planetary flashes of light"; skillWord[0, 78] = "Replacing all organs with artificial ones"; skillWord[0, 79] = "Organic metals and jewelry market";

        skillWord[1, 70] = "Преобразование жидкости в металлы"; skillWord[1, 71] = "Создание кислородных и водяных растений"; skillWord[1, 72] = "Изучение внешних форм факторов"; skillWord[1, 73] = "Лечение межпланетных вирусов"; skillWord[1, 74] = "Валютно-лавовый рынок";
        skillWord[1, 75] = "Изготовление экосистем"; skillWord[1, 76] = "Выращивание частей тела существ"; skillWord[1, 77] = "Изучение планетных вспышек света"; skillWord[1, 78] = "Замена всех органов на искусственные"; skillWord[1, 79] = "Органический рынок металлов и драгоценностей";

        // Indices 80 to 89. Index 84 is a monetary system and 89 trades ferrous metals, both in
        // the finance slot of their groups.
        skillWord[0, 80] = "Manufacture of non-consumable metals"; skillWord[0, 81] = "Growing nano animals"; skillWord[0, 82] = "Micro organ research"; skillWord[0, 83] = "Fetal development without an egg cell"; skillWord[0, 84] = "Super Reliable Monetary System";
        skillWord[0, 85] = "Nitrogen recycling into fuel"; skillWord[0, 86] = "Water extraction from animals and plants"; skillWord[0, 87] = "Study of the structure of stars"; skillWord[0, 88] = "Treatment of painful holes"; skillWord[0, 89] = "Purchase and sale of superlarge ferrous metals";

        skillWord[1, 80] = "Изготовление неплавящихся металлов"; skillWord[1, 81] = "Выращивание нано животных"; skillWord[1, 82] = "Изучение микро органов"; skillWord[1, 83] = "Развитие плода без яйцеклетки"; skillWord[1, 84] = "Сверхнадежная валютная система";
        skillWord[1, 85] = "Переработка азота в топливо"; skillWord[1, 86] = "Добыча воды из животных и растений"; skillWord[1, 87] = "Изучение структуры звезд"; skillWord[1, 88] = "Лечение болезненных дыр"; skillWord[1, 89] = "Покупка и продажа сверхкрупных черных металлов";

        // The last decade, 90 to 99, fills the table exactly to its size of 100. A 101st skill
        // needs skillWord's second dimension raised first, or the assignment throws and stops
        // Awake.
        skillWord[0, 90] = "Manufacturing ice giants"; skillWord[0, 91] = "Breeding micro dwarfs"; skillWord[0, 92] = "Black hole research"; skillWord[0, 93] = "Protection of organisms from all forms of factors"; skillWord[0, 94] = "Financial and Cold Market Blast";
        skillWord[0, 95] = "Making endless engines"; skillWord[0, 96] = "Extraction of nuclear fuel from plants"; skillWord[0, 97] = "Exploring the ends of space"; skillWord[0, 98] = "Creating immortality for people"; skillWord[0, 99] = "Investing in intergalactic real estate";

        skillWord[1, 90] = "Изготовление водяных гигантов"; skillWord[1, 91] = "Разведение микро карликов"; skillWord[1, 92] = "Исследование черных дыр"; skillWord[1, 93] = "Защита организмов от всех форм факторов"; skillWord[1, 94] = "Финансово-простудный взрыв рынка";
        skillWord[1, 95] = "Изготовление бесконечных двигателей"; skillWord[1, 96] = "Добыча ядерного топлива из растений"; skillWord[1, 97] = "Изучение концов космоса"; skillWord[1, 98] = "Создание бессмертия для людей"; skillWord[1, 99] = "Инвестирование в межгалактическую недвижимость";

        // Names go in groups of five, English line first and Russian line second for the same
        // indices. Within each group, the index position follows the science, industry, health
        // care, agriculture, finance order noted on the field.
        buildNameWord[0, 0] = "School"; buildNameWord[0, 1] = "Cosmodrome"; buildNameWord[0, 2] = "Hospital"; buildNameWord[0, 3] = "Farm terrestrial animals"; buildNameWord[0, 4] = "Bank";
        buildNameWord[1, 0] = "Школа"; buildNameWord[1, 1] = "Космодром"; buildNameWord[1, 2] = "Больница"; buildNameWord[1, 3] = "Ферма земных животных"; buildNameWord[1, 4] = "Банк";
        buildNameWord[0, 5] = "University"; buildNameWord[0, 6] = "Oil refinery"; buildNameWord[0, 7] = "Cosmonauts Hospital"; buildNameWord[0, 8] = "Farm plants"; buildNameWord[0, 9] = "Economic Center";
        buildNameWord[1, 5] = "Университет"; buildNameWord[1, 6] = "Нефтяной завод"; buildNameWord[1, 7] = "Госпиталь"; buildNameWord[1, 8] = "Ферма растений"; buildNameWord[1, 9] = "Экономический центр";
        buildNameWord[0, 10] = "Laboratory"; buildNameWord[0, 11] = "Raw material plant"; buildNameWord[0, 12] = "Polyclinic"; buildNameWord[0, 13] = "Corral of Interplanetary Animals"; buildNameWord[0, 14] = "Gold vault";
        buildNameWord[1, 10] = "Лаборатория"; buildNameWord[1, 11] = "Сырьевой завод"; buildNameWord[1, 12] = "Поликлиника"; buildNameWord[1, 13] = "Загон межпланетных животных"; buildNameWord[1, 14] = "Золотое хранилище";
        buildNameWord[0, 15] = "Planetarium"; buildNameWord[0, 16] = "Mine"; buildNameWord[0, 17] = "Dispensary"; buildNameWord[0, 18] = "Greenhouse space plants"; buildNameWord[0, 19] = "Finance center";
        buildNameWord[1, 15] = "Планетарий"; buildNameWord[1, 16] = "Шахта"; buildNameWord[1, 17] = "Диспансер"; buildNameWord[1, 18] = "Теплица космических растений"; buildNameWord[1, 19] = "Финансовый центр";
        // Indices 20 to 24. The storage of space dust at 24 counts as finance, as its description
        // states, even though its name gives no sphere.
        buildNameWord[0, 20] = "Observatory"; buildNameWord[0, 21] = "Tank farm"; buildNameWord[0, 22] = "Medical Center"; buildNameWord[0, 23] = "Agricultural base"; buildNameWord[0, 24] = "Stockpile of space dust";
        buildNameWord[1, 20] = "Обсерватория"; buildNameWord[1, 21] = "Нефтебаза"; buildNameWord[1, 22] = "Медицинский центр"; buildNameWord[1, 23] = "Сельскохозяйственная база"; buildNameWord[1, 24] = "Хранилище запасов космической пыли";
        buildNameWord[0, 25] = "Technopark"; buildNameWord[0, 26] = "Interplanetary space station"; buildNameWord[0, 27] = "Interplanetary Hospital"; buildNameWord[0, 28] = "Interplanetary farm"; buildNameWord[0, 29] = "Extraterrestrial storage";
        buildNameWord[1, 25] = "Технопарк"; buildNameWord[1, 26] = "Межпланетная космическая станция"; buildNameWord[1, 27] = "Межпланетная больница"; buildNameWord[1, 28] = "Межпланетная ферма"; buildNameWord[1, 29] = "Внеземное хранилище";
        buildNameWord[0, 30] = "Aquarium"; buildNameWord[0, 31] = "Meteorite Factory"; buildNameWord[0, 32] = "Space hospital"; buildNameWord[0, 33] = "Interplanetary Greenhouse"; buildNameWord[0, 34] = "Interplanetary Bank";
        buildNameWord[1, 30] = "Аквариум"; buildNameWord[1, 31] = "Метеоритный завод"; buildNameWord[1, 32] = "Космический госпиталь"; buildNameWord[1, 33] = "Межпланетная теплица"; buildNameWord[1, 34] = "Межпланетный банк";
        buildNameWord[0, 35] = "Science Center"; buildNameWord[0, 36] = "Space Dust Reclaimer"; buildNameWord[0, 37] = "Extraterrestrial clinic"; buildNameWord[0, 38] = "Agricultural plant"; buildNameWord[0, 39] = "Planetary Gas Storage";
        buildNameWord[1, 35] = "Научный центр"; buildNameWord[1, 36] = "Регенератор космической пыли"; buildNameWord[1, 37] = "Внеземная поликлиника"; buildNameWord[1, 38] = "Сельскохозяйственный завод"; buildNameWord[1, 39] = "Хранилище планетных газов";
        buildNameWord[0, 40] = "Chemistry Physics Laboratory"; buildNameWord[0, 41] = "Interplanetary plant"; buildNameWord[0, 42] = "Sanatorium-planetary institution"; buildNameWord[0, 43] = "Farm chemical elements"; buildNameWord[0, 44] = "Interplanetary Economic Center";
        buildNameWord[1, 40] = "Химико-физическая лаборатория"; buildNameWord[1, 41] = "Межпланетный завод"; buildNameWord[1, 42] = "Санаторно-планетное учреждение"; buildNameWord[1, 43] = "Ферма химических элементов"; buildNameWord[1, 44] = "Межпланетный экономический центр";
        // Indices 45 to 49, the galactic set, are the last five and fill buildNameWord to its size
        // of 50.
        buildNameWord[0, 45] = "Galactic Science Center"; buildNameWord[0, 46] = "Galactic plant"; buildNameWord[0, 47] = "Galactic Hospital"; buildNameWord[0, 48] = "Galactic farm"; buildNameWord[0, 49] = "Galactic bank";
        buildNameWord[1, 45] = "Галактический научный центр"; buildNameWord[1, 46] = "Галактический завод"; buildNameWord[1, 47] = "Галактическая больница"; buildNameWord[1, 48] = "Галактическая ферма"; buildNameWord[1, 49] = "Галактический банк";

        // Each description line holds one group of five in a single language, in the same sphere
        // order as the names, and each ends with the sphere in brackets.
        buildDescWord[0, 0] = "Ability to receive income from school (increase profits from science)"; buildDescWord[0, 1] = "Ability to receive income from the spaceport (increase in profits in industry)"; buildDescWord[0, 2] = "The ability to earn income from the hospital (increase in profits from health care)"; buildDescWord[0, 3] = "Ability to earn income from the farm of terrestrial animals (increased profits from agriculture)"; buildDescWord[0, 4] = "Ability to receive income from a bank (increase in profits from finance)";
        buildDescWord[1, 0] = "Способность получать доход со школы( увеличение прибыли с науки )"; buildDescWord[1, 1] = "Способность получать доход с космодрома(увеличение прибыли с промышленности)"; buildDescWord[1, 2] = "Способность получать доход с больницы(увеличение прибыли со здравоохранения)"; buildDescWord[1, 3] = "Способность получать доход с фермы земных животных(увеличение прибыли со сельского хозяйства)"; buildDescWord[1, 4] = "Способность получать доход с банка(увеличение прибыли с финансов)";
        buildDescWord[0, 5] = "The ability to earn income from the university (increase profits from science)"; buildDescWord[0, 6] = "Ability to earn income from the oil base (increase profits in industry)"; buildDescWord[0, 7] = "The ability to receive income from the hospital (increase in profits from health care)"; buildDescWord[0, 8] = "The ability to earn income from the farm of plants (increase profits from agriculture)"; buildDescWord[0, 9] = "Ability to receive income from the economic center (increase in profits from finance)";
        buildDescWord[1, 5] = "Способность получать доход с университета(увеличение прибыли с науки)"; buildDescWord[1, 6] = "Способность получать доход с нефтяной базы(увеличение прибыли с промышленности)"; buildDescWord[1, 7] = "Способность получать доход с госпиталя(увеличение прибыли со здравоохранения)"; buildDescWord[1, 8] = "Способность получать доход с фермы растений(увеличение прибыли со сельского хозяйства)"; buildDescWord[1, 9] = "Способность получать доход с экономического центра(увеличение прибыли с финансов)";
        buildDescWord[0, 10] = "Ability to earn income from the laboratory (increase profits from science)"; buildDescWord[0, 11] = "Ability to receive income from the raw material plant (increase in profits in industry)"; buildDescWord[0, 12] = "Ability to receive income from the clinic (increase in profits from health care)"; buildDescWord[0, 13] = "Ability to receive income from the corral of interplanetary animals (increase in profits from agriculture)"; buildDescWord[0, 14] = "The ability to earn income from the gold depository (increase profits from finance)";
        buildDescWord[1, 10] = "Способность получать доход с лаборатории(увеличение прибыли с науки)"; buildDescWord[1, 11] = "Способность получать доход со сырьевого завода(увеличение прибыли с промышленности)"; buildDescWord[1, 12] = "Способность получать доход с поликлиники(увеличение прибыли со здравоохранения)"; buildDescWord[1, 13] = "Способность получать доход с загона межпланетных животных(увеличение прибыли со сельского хозяйства)"; buildDescWord[1, 14] = "Способность получать доход с золотого хранилища(увеличение прибыли с финансов)";
        buildDescWord[0, 15] = "Ability to earn income from the planetarium (increase profits from science)"; buildDescWord[0, 16] = "The ability to earn income from the mine (increase profits in the industry)"; buildDescWord[0, 17] = "Ability to receive income from a dispensary (increase in profits from health care)"; buildDescWord[0, 18] = "The ability to earn income from the greenhouse of space plants (increase in profits from agriculture)"; buildDescWord[0, 19] = "Ability to receive income from the financial center (increase in profits from finance)";
        buildDescWord[1, 15] = "Способность получать доход с планетария(увеличение прибыли с науки)"; buildDescWord[1, 16] = "Способность получать доход с шахты(увеличение прибыли с промышленности)"; buildDescWord[1, 17] = "Способность получать доход с диспансера(увеличение прибыли со здравоохранения)"; buildDescWord[1, 18] = "Способность получать доход с теплицы космических растений(увеличение прибыли со сельского хозяйства)"; buildDescWord[1, 19] = "Способность получать доход с финансового центра(увеличение прибыли с финансов)";
        buildDescWord[0, 20] = "Ability to earn income from the observatory (increase profits from science)"; buildDescWord[0, 21] = "Ability to earn income from a tank farm (increase in profits in industry)"; buildDescWord[0, 22] = "Ability to earn income from a medical center (increase in profits from healthcare)"; buildDescWord[0, 23] = "Ability to receive income from the agricultural base (increase in profits from agriculture)"; buildDescWord[0, 24] = "The ability to earn income from the storage of stocks of cosmic dust (an increase in profits from finance)";
        buildDescWord[1, 20] = "Способность получать доход с обсерватории(увеличение прибыли с науки)"; buildDescWord[1, 21] = "Способность получать доход с нефтебазы(увеличение прибыли с промышленности)"; buildDescWord[1, 22] = "Способность получать доход с медецинского центра(увеличение прибыли со здравоохранения)"; buildDescWord[1, 23] = "Способность получать доход со сельскохозяйственной базы(увеличение прибыли со сельского хозяйства)"; buildDescWord[1, 24] = "Способность получать доход с хранилища запасов космической пыли(увеличение прибыли с финансов)";
        buildDescWord[0, 25] = "Ability to earn income from a technopark (increase in profits from science)"; buildDescWord[0, 26] = "Ability to earn income from an interplanetary space station (increase in profits in industry)"; buildDescWord[0, 27] = "Ability to earn income from an interplanetary hospital (increase in profits from healthcare)"; buildDescWord[0, 28] = "Ability to earn income from an interplanetary farm (increased profits from agriculture)"; buildDescWord[0, 29] = "Ability to earn income from extra-terrestrial storage (increase profits from finance)";
        buildDescWord[1, 25] = "Способность получать доход с технопарка(увеличение прибыли с науки)"; buildDescWord[1, 26] = "Способность получать доход с межпланетной космической станции(увеличение прибыли с промышленности)"; buildDescWord[1, 27] = "Способность получать доход с межпланетной больницы(увеличение прибыли со здравоохранения)"; buildDescWord[1, 28] = "Способность получать доход с межпланетной фермы(увеличение прибыли со сельского хозяйства)"; buildDescWord[1, 29] = "Способность получать доход с внеземного хранилища(увеличение прибыли с финансов)";
        buildDescWord[0, 30] = "Ability to earn income from an aquarium (increase profits from science)"; buildDescWord[0, 31] = "Ability to earn income from a meteorite plant (increase in profits in industry)"; buildDescWord[0, 32] = "Ability to receive income from the space hospital (increase in profits from health care)"; buildDescWord[0, 33] = "Ability to receive income from interplanetary greenhouse (increase in profits from agriculture)"; buildDescWord[0, 34] = "Ability to receive income from interplanetary bank (increase in profit from finance)";
        buildDescWord[1, 30] = "Способность получать доход с аквариума(увеличение прибыли с науки)"; buildDescWord[1, 31] = "Способность получать доход с метеоритного завода(увеличение прибыли с промышленности)"; buildDescWord[1, 32] = "Способность получать доход с космического госпиталя(увеличение прибыли со здравооохранения)"; buildDescWord[1, 33] = "Способность получать доход с межпланетной теплицы(увеличение прибыли со сельского хозяйства)"; buildDescWord[1, 34] = "Способность получать доход с межпланетного банка(увеличение прибыли с финансов)";
        buildDescWord[0, 35] = "Ability to earn income from a research center (increase in profits from science)"; buildDescWord[0, 36] = "Ability to receive income from the cosmic dust regenerator (increase in profits from industry)"; buildDescWord[0, 37] = "Ability to receive income from an extraterrestrial clinic (increase in profits from health care)"; buildDescWord[0, 38] = "Ability to earn income from an agricultural plant (increase profits from agriculture)"; buildDescWord[0, 39] = "The ability to earn income from the storage of planetary gases (increase profits from finance)";
        buildDescWord[1, 35] = "Способность получать доход с научного центра(увеличение прибыли с науки)"; buildDescWord[1, 36] = "Способность получать доход с регенератора космической пыли(увеличение прибыли с промышленности)"; buildDescWord[1, 37] = "Способность получать доход с внеземной поликлиники(увеличение прибыли со здравоохранения)"; buildDescWord[1, 38] = "Способность получать доход со сельскохозяйственного завода(увеличение прибыли со сельского хозяйства)"; buildDescWord[1, 39] = "Способность получать доход с хранилища планетных газов(увеличение прибыли с финансов)";
        buildDescWord[0, 40] = "Ability to receive income from the chemical-physical laboratory (increase in profits from science)"; buildDescWord[0, 41] = "Ability to earn income from interplanetary plant (increase in profits in industry)"; buildDescWord[0, 42] = "Ability to receive income from a sanatorium-planetary institution (increase in profits from health care)"; buildDescWord[0, 43] = "The ability to earn income from the farm of chemical elements (increased profits from agriculture)"; buildDescWord[0, 44] = "Ability to receive income from the interplanetary economic center (increase in profits from finance)";
        buildDescWord[1, 40] = "Способность получать доход с химико-физической лаборатории(увеличение прибыли с науки)"; buildDescWord[1, 41] = "Способность получать доход с межпланетного завода(увеличение прибыли с промышленности)"; buildDescWord[1, 42] = "Способность получать доход со санаторно-планетного учреждения(увеличение прибыли со здравоохранения)"; buildDescWord[1, 43] = "Способность получать доход с фермы химических элементов(увеличение прибыли со сельского хозяйства)"; buildDescWord[1, 44] = "Способность получать доход с межпланетного экономического центра(увеличение прибыли с финансов)";
        // The final description group, 45 to 49, matches the galactic names one to one and
        // completes the 50-entry table.
        buildDescWord[0, 45] = "Ability to earn income from the galactic center of science (increased profits from science)"; buildDescWord[0, 46] = "Ability to earn income from a galactic plant (increase in profits in industry)"; buildDescWord[0, 47] = "The ability to earn income from a galactic hospital (increase in profits from health care)"; buildDescWord[0, 48] = "Ability to earn income from a galactic farm (increase profits from agriculture)"; buildDescWord[0, 49] = "Ability to earn income from a galactic bank (increase in profits from finance)";
        buildDescWord[1, 45] = "Способность получать доход с галактического научного центра(увеличение прибыли с науки)"; buildDescWord[1, 46] = "Способность получать доход с галактического завода(увеличение прибыли с промышленности)"; buildDescWord[1, 47] = "Способность получать доход с галактической больницы(увеличение прибыли со здравоохранения)"; buildDescWord[1, 48] = "Способность получать доход с галактической фермы(увеличение прибыли со сельского хозяйства)"; buildDescWord[1, 49] = "Способность получать доход с галактического банка(увеличение прибыли с финансов)";

        // Planet names run from 0 to 9 and fill planetsnameWord exactly; adding a further planet
        // means raising the array's second size first.
        planetsnameWord[0, 0] = "Earthglobe"; planetsnameWord[1, 0] = "Земномир";
        planetsnameWord[0, 1] = "Purple Giant"; planetsnameWord[1, 1] = "Фиолетовый Гигант";
        planetsnameWord[0, 2] = "Earth Dwarf"; planetsnameWord[1, 2] = "Земной Карлик";
        planetsnameWord[0, 3] = "Ice Desert"; planetsnameWord[1, 3] = "Ледяная Пустыня";
        planetsnameWord[0, 4] = "Fire Ball"; planetsnameWord[1, 4] = "Огненный Шар";
        planetsnameWord[0, 5] = "Moon Planet"; planetsnameWord[1, 5] = "Лунная Планета";
        planetsnameWord[0, 6] = "Chocolate Monster"; planetsnameWord[1, 6] = "Шоколодный Монст";
        planetsnameWord[0, 7] = "Moon Violet"; planetsnameWord[1, 7] = "Лунный Фиолет";
        planetsnameWord[0, 8] = "Yellow Dwarf"; planetsnameWord[1, 8] = "Желтый Карлик";
        planetsnameWord[0, 9] = "B-21 Nova"; planetsnameWord[1, 9] = "Б-21 Нова";


        // Bonus entries 0 to 4 each double one sphere's income for 60 seconds. Their sphere order
        // follows skillWord, not the building order.
        bonusNameWord[0, 0] = "60 seconds X2 industry"; bonusNameWord[1, 0] = "60 секунд X2 промышленность";
        bonusNameWord[0, 1] = "60 seconds X2 agriculture"; bonusNameWord[1, 1] = "60 секунд X2 сельское хозяйство";
        bonusNameWord[0, 2] = "60 seconds X2 science"; bonusNameWord[1, 2] = "60 секунд X2 наука";
        bonusNameWord[0, 3] = "60 seconds X2 healthcare"; bonusNameWord[1, 3] = "60 секунд X2 здравоохранение";
        bonusNameWord[0, 4] = "60 seconds X2 finance"; bonusNameWord[1, 4] = "60 секунд X2 финансы";
        // Entry 5 is the only doubling bonus that covers every sphere at once. Its description at
        // bonusDescWord[l, 5] gives the 60 seconds in both languages.
        bonusNameWord[0, 5] = "60 seconds X2 all spheres"; bonusNameWord[1, 5] = "X2 все сферы";
        // Entries 6 to 9 are the price cuts. The percentages are part of the strings, so changing
        // a discount as the player sees it means editing both languages here.
        bonusNameWord[0, 6] = "The price of buildings is 10% less"; bonusNameWord[1, 6] = "Цена зданий меньше на 10%";
        bonusNameWord[0, 7] = "The price of buildings is 25% less"; bonusNameWord[1, 7] = "Цена зданий меньше на 25%";
        bonusNameWord[0, 8] = "The price of buildings is 50% less"; bonusNameWord[1, 8] = "Цена зданий меньше на 50%";
        bonusNameWord[0, 9] = "The price of buildings is 75% less"; bonusNameWord[1, 9] = "Цена зданий меньше на 75%";
        // Entries 10 to 14 raise population by stepped percentages; the last one, at 100 percent,
        // doubles it, as bonusDescWord[l, 14] states.
        bonusNameWord[0, 10] = "More people by 10%"; bonusNameWord[1, 10] = "Больше людей на 10%";
        bonusNameWord[0, 11] = "More people by 25%"; bonusNameWord[1, 11] = "Больше людей на 25%";
        bonusNameWord[0, 12] = "More people by 50%"; bonusNameWord[1, 12] = "Больше людей на 50%";
        bonusNameWord[0, 13] = "More people by 75%"; bonusNameWord[1, 13] = "Больше людей на 75%";
        bonusNameWord[0, 14] = "More people by 100%"; bonusNameWord[1, 14] = "Больше людей на 100%";

        // The descriptions repeat the bands of bonusNameWord in the same index order, so row i in
        // either language explains bonus i.
        bonusDescWord[0, 0] = "Double income from industry for 60 seconds"; bonusDescWord[1, 0] = "Двойной доход со сферы промышленности на 60 секунд";
        bonusDescWord[0, 1] = "Double income from agriculture for 60 seconds"; bonusDescWord[1, 1] = "Двойной доход со сферы сельского хозяйства на 60 секунд";
        bonusDescWord[0, 2] = "Double income from science for 60 seconds"; bonusDescWord[1, 2] = "Двойной доход со сферы науки на 60 секунд";
        bonusDescWord[0, 3] = "Double income from health for 60 seconds"; bonusDescWord[1, 3] = "Двойной доход со сферы здравоохранения на 60 секунд";
        bonusDescWord[0, 4] = "Double income from the sphere of finance for 60 seconds"; bonusDescWord[1, 4] = "Двойной доход со сферы финансы на 60 секунд";
        bonusDescWord[0, 5] = "Double income from all fields for 60 seconds"; bonusDescWord[1, 5] = "Двойной доход со всех сфер на 60 секунд";
        // The price cuts are described as taken from the current price, so with a current price of
        // 1000, entry 6 describes 900 and entry 9 describes 250.
        bonusDescWord[0, 6] = "Reducing the price of building a building by 10 % from the current price"; bonusDescWord[1, 6] = "Уменьшение цены строительства здания на 10% от текущей цены";
        bonusDescWord[0, 7] = "Reducing the price of building a building by 25 % from the current price"; bonusDescWord[1, 7] = "Уменьшение цены строительства здания на 25% от текущей цены";
        bonusDescWord[0, 8] = "Reducing the price of building a building by 50 % from the current price"; bonusDescWord[1, 8] = "Уменьшение цены строительства здания на 50% от текущей цены";
        bonusDescWord[0, 9] = "Reducing the price of building a building by 75 % from the current price"; bonusDescWord[1, 9] = "Уменьшение цены строительства здания на 75% от текущей цены";
        // The population bonuses are described against the current population, so entry 12 on a
        // population of 400 describes 600.
        bonusDescWord[0, 10] = "Increase current population by 10%"; bonusDescWord[1, 10] = "Увеличение текущей численности населения на 10%";
        bonusDescWord[0, 11] = "Increase current population by 25%"; bonusDescWord[1, 11] = "Увеличение текущей численности населения на 25%";
        bonusDescWord[0, 12] = "Increase current population by 50%"; bonusDescWord[1, 12] = "Увеличение текущей численности населения на 50%";
        bonusDescWord[0, 13] = "Increase current population by 75%"; bonusDescWord[1, 13] = "Увеличение текущей численности населения на 75%";
        bonusDescWord[0, 14] = "Increase current population by 100%"; bonusDescWord[1, 14] = "Увеличение текущей численности населения на 100%";

        // Russian headings are written before the English ones here. The order makes no
        // difference, because each assignment sets an independent cell.
        teachNameWord[1, 0] = ""; teachNameWord[1, 1] = "НАЧАЛО";
        teachNameWord[1, 2] = ""; teachNameWord[1, 3] = "МАГАЗИН";
        teachNameWord[1, 4] = ""; teachNameWord[1, 5] = "СТРОЙКА";
        teachNameWord[1, 6] = ""; teachNameWord[1, 7] = "НАВЫКИ";
        teachNameWord[1, 8] = ""; teachNameWord[1, 9] = "БОНУСЫ";
        teachNameWord[1, 10] = ""; teachNameWord[1, 11] = "КАРТА";
        teachNameWord[1, 12] = ""; teachNameWord[1, 13] = "ВТОРАЯ ПЛАНЕТА";
        teachNameWord[1, 14] = "";
        teachNameWord[0, 0] = ""; teachNameWord[0, 1] = "START";
        teachNameWord[0, 2] = ""; teachNameWord[0, 3] = "SHOP";
        teachNameWord[0, 4] = ""; teachNameWord[0, 5] = "BUILDING";
        teachNameWord[0, 6] = ""; teachNameWord[0, 7] = "SKILL";
        teachNameWord[0, 8] = ""; teachNameWord[0, 9] = "BONUS";
        teachNameWord[0, 10] = ""; teachNameWord[0, 11] = "MAP";
        teachNameWord[0, 12] = ""; teachNameWord[0, 13] = "SECOND PLANET";
        teachNameWord[0, 14] = "";


        // Russian tutorial texts for steps 0 to 14. Some explanations span two indices: 5 and 6 on
        // buildings, 7 and 8 on skills, 9 and 10 on bonuses, and 11 and 12 on moving to a new
        // planet.
        teachWord[1, 0] = ""; teachWord[1, 1] = "Добро пожаловать в нашу команду, новичок! Наша цель: колонизировать новые планеты!";
        teachWord[1, 2] = "Свайпай по экрану, чтобы получать очки"; teachWord[1, 3] = "Это наш магазин! Здесь ты можешь покупать и улучшать навыки, покупать новые строения, а также использовать бонусы";
        // Step 4 names the five spheres that the skill, building and bonus tables are grouped by,
        // and says that buying within one sphere yields more points.
        teachWord[1, 4] = "Каждый навык и строение относиться к одному из 5 сфер деятельности. Это промышленность, сельское хозяйство, наука, здравоохранение и финансы. Чтобы получать больше очков покупай навыки и строения одной сферы";
        teachWord[1, 5] = "Это вкладка строительства. Строения необходимы для пассивного дохода, а также они повышают коэффициент сферы деятельности. Доход со сферы деятельности умножается на коэффициент";
        teachWord[1, 6] = "Коэффициенты можешь глянуть внизу магазина. А также строения нужны для перелета на следующую планету";
        teachWord[1, 7] = "Это вкладка навыков. Навыки повышают заработок со сферы деятельности. Также каждый навык повышает численость населения";
        // Steps 8 and 9 share one line but are separate cells: 8 closes the skills topic and 9
        // opens the bonus tab, which teachNameWord heads with BONUS.
        teachWord[1, 8] = "Доход с каждой сферы деятельности можешь посмотреть внизу магазина"; teachWord[1, 9] = "Это вкладка бонусов. Бонусы покупаются за другую валюту - Алмазы";
        teachWord[1, 10] = "Бонусы могут увеличить доход в 2 раза! Количество алмазов можешь посмотреть внизу магазина";
        teachWord[1, 11] = "Это наша галактика, исследуй ее, чтобы открыть новые планеты! После открытия новой планеты нужно:";
        teachWord[1, 12] = "Построить все доступные строения, набрать определенное количество людей, а также иметь определенную сумму очков. Чтобы отправиться на новую планету";
        teachWord[1, 13] = "Молодец, ты достиг вторую планету!"; teachWord[1, 14] = "Продолжай в том же духе!";
    
 
        // English tutorial texts for the same step indices. The pairing with the Russian ones is
        // by index, not by position in this method.
        teachWord[0, 0] = ""; teachWord[0, 1] = "Welcome to our team, newcomer! Our goal: to colonize new planets!";
        teachWord[0, 2] = "Swipe across the screen to get points"; teachWord[0, 3] = "This is our store! Here you can buy and improve skills, buy new buildings, and use bonuses";
        teachWord[0, 4] = "Each skill and structure refers to one of 5 areas of activity. This industry, agriculture, science, health and finance. To get more points buy skills and buildings of one sphere";
        // Step 5 explains that building income is multiplied by a sphere coefficient, and step 6
        // points to where those coefficients are shown.
        teachWord[0, 5] = "This is the construction tab. Buildings are necessary for passive income, and also they increase the coefficient of activity. Business income is multiplied by";
        teachWord[0, 6] = "Odds can look at the bottom of the store. And also the buildings are needed for the flight to the next planet.";
        teachWord[0, 7] = "This is a skills tab. Skills increase earnings from the field of activity. Also, each skill increases the population.";
        teachWord[0, 8] = "Income from each line of business you can see at the bottom of the store."; teachWord[0, 9] = "This is the bonuses tab. Bonuses are bought for another currency - Diamonds";
        teachWord[0, 10] = "Bonuses can increase income by 2 times! Number of diamonds you can see at the bottom of the store";
        teachWord[0, 11] = "Here are all the available planets that still need to be colonized and that have already been colonized.";
        teachWord[0, 12] = "To score a certain number of people, you need to score a certain number of points.";
        // Steps 13 and 14 close the tutorial. The heading SECOND PLANET sits at 13, and 14 is the
        // final cell of the table's 15.
        teachWord[0, 13] = "Well done, you have reached the second planet!"; teachWord[0, 14] = "Keep up the good work!";

        // Daily task texts, with English and Russian for each index written on one line.
        dailytaskWord[0, 0] = "Earn a day"; dailytaskWord[1, 0] = "Заработай за день";
        dailytaskWord[0, 1] = "Increase people per day by"; dailytaskWord[1, 1] = "Увеличь людей за день на";
        dailytaskWord[0, 2] = "Buy any skill"; dailytaskWord[1, 2] = "Купи любой навык";
        dailytaskWord[0, 3] = "Buy any building"; dailytaskWord[1, 3] = "Купи любое здание";
        dailytaskWord[0, 4] = "Buy any bonus"; dailytaskWord[1, 4] = "Купи любой бонус";
        dailytaskWord[0, 5] = "Swipe around the screen for 60 seconds"; dailytaskWord[1, 5] = "Свайпай по экрану в течение 60 секунд";

        // Shuttle upgrade names; the index order here must match descUpgShuttleWord for each name
        // to keep its description.
        nameUpgShuttleWord[0, 0] = "Fuel tank capacity"; nameUpgShuttleWord[1, 0] = "Объем топливного бака";
        nameUpgShuttleWord[0, 1] = "Max speed"; nameUpgShuttleWord[1, 1] = "Максимальная скорость";
        nameUpgShuttleWord[0, 2] = "Fuel consumption"; nameUpgShuttleWord[1, 2] = "Расход топлива";
        nameUpgShuttleWord[0, 3] = "Acceleration"; nameUpgShuttleWord[1, 3] = "Ускорение";

        descUpgShuttleWord[0, 0] = "Shuttle's fuel tank capacity"; descUpgShuttleWord[1, 0] = "Объем топливного бака шаттла";
        descUpgShuttleWord[0, 1] = "Shuttle's max speed"; descUpgShuttleWord[1, 1] = "Максимальная доступная скорость шаттла";
        descUpgShuttleWord[0, 2] = "Shuttle's fuel consumption"; descUpgShuttleWord[1, 2] = "Расход топлива шаттла";
        descUpgShuttleWord[0, 3] = "Shuttle's acceleration"; descUpgShuttleWord[1, 3] = "Ускорение шаттла";

        // Prestige texts 0 to 6 in both languages. Entries 4, 5 and 6 form the list of gains that
        // follows the question at entry 3.
        prestigeWord[0, 0] = "PRESTIGE"; prestigeWord[1, 0] = "ПРЕСТИЖ";
        // Ends in a colon and a space in both languages, so any text appended after it stays
        // separated.
        prestigeWord[0, 1] = "Start to re-colonize the planet: "; prestigeWord[1, 1] = "Начни с нуля планету: ";
        prestigeWord[0, 2] = "Increase your income!\n (it's worth it!)"; prestigeWord[1, 2] = "Увеличь свои доходы!\n (Это того стоит!)";
        prestigeWord[0, 3] = "What do you get out of it?"; prestigeWord[1, 3] = "Что ты от этого получишь?";
        prestigeWord[0, 4] = "Zeroing the cost of buildings"; prestigeWord[1, 4] = "Обнуление стоимости зданий";
        // The diamond amount is part of the string itself. This text always states 300 until it is
        // edited in both languages.
        prestigeWord[0, 5] = "+ 300 diamonds"; prestigeWord[1, 5] = "+ 300 алмазов";
        // Both texts start with a space, so the multiplier is added in front of them.
        prestigeWord[0, 6] = " income(cash remains)"; prestigeWord[1, 6] = " доход(наличные остаются)";

        namedmgWord[0, 0] = "";  namedmgWord[1, 0] = "";
        namedmgWord[0, 1] = "";  namedmgWord[1, 1] = "";
        namedmgWord[0, 2] = "";  namedmgWord[1, 2] = "";
        namedmgWord[0, 3] = "";  namedmgWord[1, 3] = "";
        namedmgWord[0, 4] = "";  namedmgWord[1, 4] = "";

        descdmgWord[0, 0] = "";  descdmgWord[1, 0] = "";
        descdmgWord[0, 1] = "";  descdmgWord[1, 1] = "";
        descdmgWord[0, 2] = "";  descdmgWord[1, 2] = "";
        descdmgWord[0, 3] = "";  descdmgWord[1, 3] = "";
        descdmgWord[0, 4] = "";  descdmgWord[1, 4] = "";

        // Ad reward texts. The English text of entry 1 ends with a colon and a space, and entry 4
        // states the doubling of passive income.
        adsWords[0, 0] = "Money-money!";  adsWords[1, 0] = "Деньги-деньги!";
        adsWords[0, 1] = "Watch the video to earn: ";  adsWords[1, 1] = "Посмотри видео, чтобы заработать:";
        adsWords[0, 2] = "";  adsWords[1, 2] = "";
        // Entry 3 holds the same wording as adspnlWords[l, 2]; the two tables are filled
        // separately, so each one is edited on its own.
        adsWords[0, 3] = "Watch the video";  adsWords[1, 3] = "Смотреть видео";
        adsWords[0, 4] = "x2 passive income!";  adsWords[1, 4] = "x2 пассивный доход!";

        // Ad panel texts. Entry 0 writes the reward terms, double passive income for one hour,
        // straight into the string in both languages.
        adspnlWords[0, 0] = "Watch the commercial to increase your passive income 2 TIMES by 1 HOUR!";  adspnlWords[1, 0] = "Посмотри рекламный ролик, чтобы увеличить свой пассивный доход в 2 РАЗА на 1 ЧАС!";
        adspnlWords[0, 1] = "Passive income x2";  adspnlWords[1, 1] = "Пассивный доход Х2";
        adspnlWords[0, 2] = "Watch the video";  adspnlWords[1, 2] = "Смотреть видео";
        // Entry 3 is a plain message with no number, unlike entries 0 and 4.
        adspnlWords[0, 3] = "Come tomorrow!";  adspnlWords[1, 3] = "Приходи завтра!";
        // The clip count of 6 is likewise written into the text in both languages, so changing it
        // means editing both strings.
        adspnlWords[0, 4] = "Check out 6 clips to get diamonds!";  adspnlWords[1, 4] = "Посмотри 6 роликов, чтобы получить даймонды!";

    }
}
