/*
 * Represents one scripted step of a fight-scene cutscene. Depending on which constructor builds
 * it, the step carries one of four payloads: move-to targets for four player slots, a
 * conversation, a person or AI character with a new PersonState and duration, or a start position
 * for a person. Every step is tagged with a CutSceneEventType that callers read back through Type.
 * Conversation steps fill a DialogLine list from a numbered script in CreateConversation, and each
 * SayNextLine call shows one line through FightScene.DialogToDisplay until it returns false.
 * SayNextLine filters lines against Global.GameConditions and the living players, uses the first
 * living player for player-side lines, and switches talk animations on people, AI characters and
 * players. The active line index and a saved idle animation carry over between calls, so lines
 * advance only through SayNextLine or a deliberate change to ActiveDialogLine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    /// <summary>
    /// Which fields mean anything depends on the constructor. Move steps fill playermoveto and
    /// running. Conversation steps fill dialoglines plus otherperson or otheraicharacter. State
    /// steps fill newstate and newstatetime, and the start-position form fills only the first slot
    /// of playermoveto. Fields a constructor does not touch keep their C# defaults, so a
    /// conversation step reports a NewStateTime of 0 and a move step has null speakers.
    /// </summary>
    class CutSceneEvent
    {
        /// <summary>
        /// Scene this step belongs to; every constructor stores it. It supplies the three player
        /// offsets for move steps, GetRandom for the scripts that vary their wording, the Players
        /// list that SayNextLine scans, the AI characters it silences, and the DialogToDisplay text
        /// it writes.
        /// </summary>
        FightScene fightscene;
        /// <summary>
        /// Kind of step, stored as given and only exposed through Type. Nothing in this class
        /// branches on it, so whoever runs the cutscene decides what each kind does with the other
        /// fields.
        /// </summary>
        CutSceneEventType type;
        /// <summary>
        /// Target position for each of four player slots. The array is created here holding four
        /// zero vectors, so constructors that never write it leave (0,0) in every slot, and the
        /// start-position constructor writes only slot 0.
        /// </summary>
        Vector2[] playermoveto = new Vector2[4];
        int chance;
        /// <summary>
        /// Set by the move constructor's optional last argument, which defaults to false, or later
        /// through Running; this class only stores it.
        /// </summary>
        bool running;
        /// <summary>
        /// AI character for steps built by the two AICharacter constructors: the speaker of its
        /// conversation lines, or the target of its state change. It stays null for steps built any
        /// other way.
        /// </summary>
        AICharacter otheraicharacter;
        /// <summary>
        /// Person for steps built by the three Person constructors: the speaker of non-player
        /// lines, or the target of a state change or start position. Lines capture this value when
        /// CreateConversation builds them, so lines built while it is null carry no Person speaker.
        /// </summary>
        Person otherperson;
        /// <summary>
        /// Lines in speaking order, starting empty for every step. CreateConversation only appends
        /// to it, and SayNextLine walks it by activedialogline.
        /// </summary>
        List<DialogLine> dialoglines = new List<DialogLine>();
        /// <summary>
        /// Prefix for player-spoken lines, looked up by casting the lead player's Type to int. Each
        /// entry's position must therefore equal that member's TaskForceMember value, and a type
        /// whose value is 20 or more would index past the 20 entries. The colon and trailing space
        /// belong to each entry, because SayNextLine adds nothing between label and text in the
        /// player branch. The array is public and static, so every step shares it and any code can
        /// change it.
        /// </summary>
        public static string[] playerlabels = new string[]{"Dr. Karate: ", "Steroid: ", "Beekeeper: ", "Hella: ", "O'Grady: ", "Kid: ", "Preston: ", "De Capitan: ", "Steven: ", "Ash: ", "Zotmeister: ", "Kodoshin: ", "Quentin: ", "Milkman: ", "Lady Chop Chop: ", "Robot Unicorn: ", "Farooq: ", "Omar The Red: ", "Golden Falcon: ", "Al Hazardous: "};
        /// <summary>
        /// Index of the line now shown. It starts at -1 so the first SayNextLine lands on 0. Once
        /// the last line has been passed it equals dialoglines.Count, which is how SayNextLine
        /// reports the end.
        /// </summary>
        int activedialogline = -1;
        /// <summary>
        /// Player whose idle animation was swapped out when it spoke a line. SayNextLine restores
        /// the saved animation on its next call. The reference is not cleared afterwards, so later
        /// calls put the same saved value back again.
        /// </summary>
        Player affectedplayer = null;
        /// <summary>
        /// Idle animation that affectedplayer had before Talk was called on it, saved so the next
        /// SayNextLine can restore it.
        /// </summary>
        int storedidleanimation;
        /// <summary>
        /// State for otherperson or otheraicharacter. Only the two state-change constructors set
        /// it, and callers read it through NewState.
        /// </summary>
        PersonState newstate;
        /// <summary>
        /// Length that goes with newstate, taken from the constructor's time argument. It keeps
        /// whatever unit the caller applying the state uses, and it is 0 for steps built any other
        /// way.
        /// </summary>
        int newstatetime;
        public CutSceneEventType Type
        {
            get { return type; }
            set { type = value; }
        }
        /// <summary>
        /// Returns the array itself rather than a copy, so a caller that writes an element changes
        /// this step's targets directly. The setter replaces the whole array, including its length.
        /// </summary>
        public Vector2[] PlayerMoveTo
        {
            get { return playermoveto; }
            set { playermoveto = value; }
        }
        public bool Running
        {
            get { return running; }
            set { running = value; }
        }
        /// <summary>
        /// Read-only. Only the two AICharacter constructors give it a value.
        /// </summary>
        public AICharacter OtherAICharacter
        {
            get { return otheraicharacter; }
        }
        /// <summary>
        /// Read-only. Only the three Person constructors give it a value.
        /// </summary>
        public Person OtherPerson
        {
            get { return otherperson; }
        }
        /// <summary>
        /// Exposes the live list rather than a copy, so lines a caller adds take part in
        /// SayNextLine. Removing entries at or before activedialogline shifts which line the index
        /// points to.
        /// </summary>
        public List<DialogLine> DialogLines
        {
            get { return dialoglines; }
        }
        /// <summary>
        /// Changing this repositions the conversation. The next SayNextLine looks first at the
        /// entry after the value given, so -1 restarts from the top. Setting Count - 1 makes the
        /// next call reach Count and return false without showing anything.
        /// </summary>
        public int ActiveDialogLine
        {
            get { return activedialogline; }
            set { activedialogline = value; }
        }
        public PersonState NewState
        {
            get { return newstate; }
        }
        public int NewStateTime
        {
            get { return newstatetime; }
        }
        /// <summary>
        /// Builds a movement step. The given point becomes slot 0's target, and the scene's three
        /// offsets are added to it for slots 1 to 3. For example, a target of (400,300) with a
        /// Player2MoveToOffset of (-40,20) sends slot 1 to (360,320). The offsets are read once
        /// here, so changing them on the scene later does not move the targets of a step already
        /// built.
        /// </summary>
        public CutSceneEvent(FightScene fightscene, CutSceneEventType type, Vector2 playermoveto, bool running = false)
        {
            this.fightscene = fightscene;
            this.type = type;
            this.playermoveto[0] = playermoveto;
            // Vector2 is a value type, so each slot gets its own sum, and editing one slot later
            // leaves the others unchanged.
            this.playermoveto[1] = playermoveto + fightscene.Player2MoveToOffset;
            this.playermoveto[2] = playermoveto + fightscene.Player3MoveToOffset;
            this.playermoveto[3] = playermoveto + fightscene.Player4MoveToOffset;
            this.running = running;
        }
        /// <summary>
        /// Builds a conversation whose non-player lines are voiced by a Person. otherperson must be
        /// stored before CreateConversation runs, because each DialogLine is handed the field's
        /// value at the moment it is created; the reverse order would give every person line a null
        /// speaker.
        /// </summary>
        public CutSceneEvent(FightScene fightscene, CutSceneEventType type, int whichconversation, Person otherperson)
        {
            this.fightscene = fightscene;
            this.type = type;
            this.otherperson = otherperson;
            // otheraicharacter is still null here. Any line in the chosen script that names
            // otheraicharacter as speaker therefore has neither a Person nor an AI speaker, and
            // SayNextLine shows it under the lead player's label.
            CreateConversation(whichconversation);
        }
        /// <summary>
        /// Records a new state and its time for a Person. Nothing in this class applies them; they
        /// are only exposed through NewState and NewStateTime. playermoveto keeps its four zero
        /// vectors, and dialoglines stays empty, so SayNextLine on this step returns false at once.
        /// </summary>
        public CutSceneEvent(FightScene fightscene, CutSceneEventType type, Person otherperson, PersonState newstate, int time)
        {
            this.fightscene = fightscene;
            this.type = type;
            this.otherperson = otherperson;
            this.newstate = newstate;
            this.newstatetime = time;
        }
        /// <summary>
        /// Stores a single start point for the person in slot 0 of playermoveto. No scene offsets
        /// are added, unlike the move constructor, so slots 1 to 3 stay at (0,0).
        /// </summary>
        public CutSceneEvent(FightScene fightscene, CutSceneEventType type, Person otherperson, Vector2 startposition)
        {
            this.fightscene = fightscene;
            this.type = type;
            this.otherperson = otherperson;
            this.playermoveto[0] = startposition;
        }
        /// <summary>
        /// Builds a conversation voiced by an AI character. otherperson is left null, so lines in
        /// the chosen script that were built with otherperson have no Person speaker and are shown
        /// as the lead player's. Each conversation number therefore works as intended only with the
        /// constructor whose speaker its lines name.
        /// </summary>
        public CutSceneEvent(FightScene fightscene, CutSceneEventType type, int whichconversation, AICharacter otheraicharacter)
        {
            this.fightscene = fightscene;
            this.type = type;
            this.otheraicharacter = otheraicharacter;
            CreateConversation(whichconversation);
        }
        /// <summary>
        /// AI-character form of the state-change step. otherperson stays null, and the conversation
        /// and movement fields keep their defaults.
        /// </summary>
        public CutSceneEvent(FightScene fightscene, CutSceneEventType type, AICharacter otheraicharacter, PersonState newstate, int time)
        {
            this.fightscene = fightscene;
            this.type = type;
            this.otheraicharacter = otheraicharacter;
            this.newstate = newstate;
            this.newstatetime = time;
        }
        /// <summary>
        /// Appends the scripted lines for one conversation number to dialoglines in speaking order.
        /// The list is not cleared first, so a second call adds another script after the first.
        /// Most lines pass -1, a true or false flag, and TaskForceMember.any twice; SayNextLine
        /// reads these back as the line's game condition, wanted value and party requirements. A
        /// condition number of -1 makes the flag irrelevant to filtering. A null speaker argument
        /// makes a line the lead player's, where the lead player is the first living player in
        /// slots 0 to 3 at the time the line is shown.
        /// </summary>
        public void CreateConversation(int whichconversation)
        {
            DialogLine dialogline;
            // Cases are matched by exact number, so their order in the source does not matter;
            // 435, for instance, sits between 430 and 431. A number with no case leaves the list
            // unchanged, and if it was empty the first SayNextLine returns false immediately.
            switch (whichconversation)
            {
                // The two lines this case adds come from otherperson with condition -1. With a
                // Person-built step both show in order whenever a player is alive; with an
                // AI-built step they carry no speaker and appear under the lead player's label.
                case 0:
                    dialogline = new DialogLine("Our downtown is a cesspool.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("There's trash everywhere, some of it human.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Fist Puncher?", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialogline = new DialogLine("You know, that old school fighting game.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("Angel loved it. Played every day.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    break;
                // The lines that reach the list start with a question from the lead player,
                // followed by two answers from otherperson, all without conditions.
                case 1:
                    dialogline = new DialogLine("El Jefe?", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialogline = new DialogLine("No way. I'm the babysitter.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("Warm Friday night like this, try the cliffs.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("He's got some honeys on the West side.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("You know Angel Martinez?", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Now that's a sore spot.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("El Jefe wouldn't like you mentioning that name.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Adds the same two otherperson lines as case 0, so both numbers give the same
                // visible conversation.
                case 10:
                    dialogline = new DialogLine("Our downtown is a cesspool.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("There's trash everywhere, some of it human.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Fist Puncher?", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialogline = new DialogLine("You know, that old school fighting game.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("Angel loved it. Played every day.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    break;
                // One otherperson line, then one player line. Neither has a game condition or
                // party requirement, so both always show in turn while any of the four slots holds
                // a living player.
                case 11:
                    dialogline = new DialogLine("I'm going to break you.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Bring it.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // The line added here is spoken by otherperson. Its true flag does not affect
                // filtering, because its condition number is -1.
                case 20:
                    dialogline = new DialogLine("You just totally punched those guy!", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Look out, he's right behind me.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialogline = new DialogLine("Just need a place to moor my catamaran.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialogline = new DialogLine(".", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    break;
                // Adds three otherperson lines, which SayNextLine shows one per call without any
                // player reply between them.
                case 21:
                    dialogline = new DialogLine("Well, well, well...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Milkman didn't think you'd come.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Just the same.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Bring it.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    break;
                // Alternates speakers: two otherperson lines, a reply from the lead player, then
                // otherperson again.
                case 22:
                    dialogline = new DialogLine("Who the hell are you?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And why are you dressed like a freak?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Just need a place to moor my catamaran, friend.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Let's hurt her, boys!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Bring it.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    break;
                // Person, player, person. The player line takes the label of whichever player is
                // first alive when it is shown rather than when the list is built, so a death
                // during the conversation changes who appears to answer.
                case 30:
                    dialogline = new DialogLine("You seriously need a manager.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I hope that's SPF 45.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Leave me alone.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // The lines added open with otherperson, then two consecutive player lines, each
                // shown by its own SayNextLine call, and close with otherperson.
                case 31:
                    dialogline = new DialogLine("What are you wearing clothes for?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Some dude back there warned us about the rules.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But instead we beat the hell out of him.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("This is about to get really, REALLY messy.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("The sharks can decide if you can swim here.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    break;
                // A single player line. The first SayNextLine after creation shows it, and the
                // next call returns false.
                case 32:
                    dialogline = new DialogLine("I hope that's SPF 45.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two lines from otherperson followed by a player reply. Case 41 builds an
                // identical list.
                case 40:
                    dialogline = new DialogLine("Hey rich man, why are all these stores closed?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("How are we supposed to get jobs?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I grew up poor too, you sonofabitch.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 41:
                    dialogline = new DialogLine("Hey rich man, why are all these stores closed?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("How are we supposed to get jobs?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I grew up poor too, you sonofabitch.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Adds two otherperson lines. Case 60 adds the same two.
                case 50:
                    dialogline = new DialogLine("See that scary looking dude over there?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("He keeps telling me I'm folding my clothes wrong.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Fist Puncher?", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialogline = new DialogLine("You know, that old school fighting game.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("I used to love it. Played every day.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    break;
                // Adds two otherperson lines, shown back to back.
                case 51:
                    dialogline = new DialogLine("Well, well, well...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You look like you just lost yourself a beauty pagent.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("There are 3 machines in town...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("And I have the high score on every one.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("Let's do this.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    break;
                case 60:
                    dialogline = new DialogLine("See that scary looking dude over there?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("He keeps telling me I'm folding my clothes wrong.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Fist Puncher?", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialogline = new DialogLine("You know, that old school fighting game.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("Angel loved it. Played every day.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    break;
                // Five consecutive otherperson lines with no player reply. The lead player's talk
                // animation is stopped before each one, and each call shows the next line.
                case 61:
                    dialogline = new DialogLine("Beauty pageants are so insensitive.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("If women want to dress up like bimbos...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And line up like a meat market...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("They should become nurses.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But I always love the talent competition.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Adds two otherperson lines, shaped like those of case 50 but with different
                // wording in the second.
                case 70:
                    dialogline = new DialogLine("See that scary looking dude over there?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("He keeps telling me I'm digging graves wrong.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Fist Puncher?", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialogline = new DialogLine("You know, that old school fighting game.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("Angel loved it. Played every day.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    break;
                case 71:
                    dialogline = new DialogLine("You don't look local.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And you ain't here to pay respects dressed like that.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Always said there were 3 machines in towns...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("And he had the high score on every one.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("Bring it.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    break;
                // Three otherperson lines, all unconditional.
                case 72:
                    dialogline = new DialogLine("Many souls are imprisoned in this dank crypt.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You might defeat me...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But my minions will still rip you to shreds!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // These lines pass 0 instead of -1, so SayNextLine filters them on
                // GameConditions[0]. The first two entries, flagged true, show only while it is 1,
                // and the next two, flagged false, only while it is 0. The two player entries
                // after them always show, and the last four split again into a true pair and a
                // false pair. With GameConditions[0] at 0, a player sees the third to sixth
                // entries and the last two: six of the ten.
                case 80:
                    dialogline = new DialogLine("What are you doing?", 0, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Those are my friends you just attacked!", 0, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("What were they doing?", 0, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("They just attacked you!", 0, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'm looking for some beauty pageant contestants.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I want to find out where they are.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("So you go around starting fights with people?", 0, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'm not going to forget about you, you're sick.", 0, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I know all about this.", 0, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I can't talk here, I'll text you.", 0, false, TaskForceMember.any, TaskForceMember.any, otherperson, 0);
                    dialoglines.Add(dialogline);
                    break;
                // Two player lines followed by two otherperson lines, all unconditional.
                case 81:
                    dialogline = new DialogLine("Some sexy friends of mine disappeared.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You know anything about it?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Lots of beautiful women at Grizzle Yves's yacht.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Maybe you can ask the ambulance to take you there.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 82:
                    dialogline = new DialogLine("Don't try to fight the kid.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("He's too fast.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Built for the AICharacter constructor: every line uses the overload that takes
                // otheraicharacter followed by null, so SayNextLine finds no Person and shows the
                // AI character's Name. If the step was built with a Person instead,
                // otheraicharacter is null and all three lines fall to the lead player.
                case 83:
                    dialogline = new DialogLine("You don't look like a gangbanger.", -1, false, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But how about a stun gun to the neck anyway?", -1, false, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Come on Kid, let's get 'em.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Both lines are player lines, so the lead player speaks twice. Its idle animation
                // is saved before each Talk and put back at the start of the following call.
                case 84:
                    dialogline = new DialogLine("We already cleaned this place up once.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But we could use the practice.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Adds two otherperson lines.
                case 90:
                    dialogline = new DialogLine("See that scary looking dude over there?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("He keeps telling me I'm operating wrong.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Fist Puncher?", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialogline = new DialogLine("You know, that old school fighting game.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("I used to love it. Played every day.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    break;
                case 91:
                    dialogline = new DialogLine("We heard there's a state agent working in this hospital.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Know anything about it?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Always said there were 3 machines in towns...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("And he had the high score on every one.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("Bring it.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    break;
                // Five otherperson lines reach the list here, each shown by a separate SayNextLine
                // call.
                case 92:
                    dialogline = new DialogLine("Nurse Kung-Fu heard you were coming.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("She's locked herself on the roof...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And is threatening to burn down the hospital.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You need TWO keys to access the roof.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Good luck! Her goons are everywhere!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And he had the high score on every one.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("Bring it.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    break;
                // Two otherperson lines.
                case 100:
                    dialogline = new DialogLine("Don't want to hear it.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I gotta go.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Four lines with the player's reply second. The lead player's saved idle
                // animation is restored when the third line comes up, before otherperson starts
                // talking.
                case 101:
                    dialogline = new DialogLine("This gun is my only friend.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You're a sad man.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("This isn't like the video games.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I only need to shoot you once.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 110:
                    dialogline = new DialogLine("The test subjects are escaping!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Even the Sharigators!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Half shark, half alligator, half man!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 111:
                    dialogline = new DialogLine("Hospitals are the worst.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Make you itch all over.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Always said there were 3 machines in towns...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("And he had the high score on every one.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("Bring it.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    break;
                // Two otherperson lines.
                case 112:
                    dialogline = new DialogLine("Look at what they did to us!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("All of you NORMALS will pay!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single otherperson line; the second SayNextLine returns false.
                case 113:
                    dialogline = new DialogLine("Thugs stole our clothes and locked us in here.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 120:
                    dialogline = new DialogLine("This is a hospital!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("They're threatening my patients.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You have to do something.  Help them!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // otherperson speaks first and the lead player answers.
                case 121:
                    dialogline = new DialogLine("I'm not a fan of hospitals.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Although I like putting people in them.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Every line passes 33 with a false or true flag, so GameConditions[33] picks
                // between the first five lines, shown while it is 0, and the last four, shown
                // while it is 1. SayNextLine skips the other group within a single call. With the
                // value at 1, for example, the first call passes over five entries and shows the
                // sixth.
                case 122:
                    dialogline = new DialogLine("The police are here, everything will be ok.", 33, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Well, if you can still call them police.", 33, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("More like the mayor's shock troops.", 33, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("A corrupt anti-gang unit the city can't fire.", 33, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("They're beating everyone.", 33, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("The police are here.", 33, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("O'Grady, it's your old unit.", 33, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("They're beating everyone.", 33, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I think I have a concussion.", 33, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Same split on condition 33 as case 122, with four lines per group. In each group
                // the lead player speaks the first two lines and otherperson the last two, so the
                // player side always opens.
                case 123:
                    dialogline = new DialogLine("We need to get to the roof.", 33, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Tell your men to let us pass!", 33, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Ain't nobody talk to me like that.", 33, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Especially some punk like you.", 33, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("We need to get to the roof.", 33, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Tell your men to let us pass!", 33, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Well, well, well.  If it isn't O'grady.", 33, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'm gonna make sure this really hurts.", 33, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Adds a question from the lead player and an answer from otherperson.
                case 130:
                    dialogline = new DialogLine("Seen any hot women in evening gowns?", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Err... not lately.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("We played Fist Puncher at the laundromat on Encino.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("Fist Puncher?", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialogline = new DialogLine("You know, that old school fighting game.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("Angel loved it. Played every day.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    break;
                // A player question followed by two otherperson lines. The true flags have no
                // effect on filtering, because the condition numbers are -1.
                case 131:
                    dialogline = new DialogLine("Heard of Miss Fist Puncher?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You bet.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You look rich.  You rich?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Five lines, with the lead player speaking only the second.
                case 140:
                    dialogline = new DialogLine("Remember when you could come up here and pick apples?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You mean cherries?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Right, the little ones.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("This cult bought the place I guess.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Where do you think they got the money?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // otherperson, player, then two more otherperson lines.
                case 141:
                    dialogline = new DialogLine("You like birds?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Can't say that I do.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Not your day then.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Peck the eyes! Peck the eyes!", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 150:
                    dialogline = new DialogLine("See that ugly fella over there?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("He threatened me for not stacking my boxes right.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("That's one crazy dude.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Four otherperson lines.
                case 151:
                    dialogline = new DialogLine("So many boxes.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Tell me... what's the right way to stack?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Glassware on the bottom?  Books on top?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Who does that?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 160:
                    dialogline = new DialogLine("You know there used to be water in this thing?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("It was a viaduct.  Is that the right word?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 161:
                    dialogline = new DialogLine("My family's raised skunks for 6 generations.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But with the price of skunk meat down...", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I lost my house and my jet skis.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 170:
                    dialogline = new DialogLine("Sorry, the overpass is blocked.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("The north side of the city is too dangerous.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("No one passes through.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 171:
                    dialogline = new DialogLine("Wow, didn't you rescue a bunch of those pageant girls?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("We could use some help here.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 172:
                    dialogline = new DialogLine("Bringing your talents from south beach, eh?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You're making a big mistake.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("This is our turf.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 180:
                    dialogline = new DialogLine("Welcome.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("The sanctuary is ahead.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 181:
                    dialogline = new DialogLine("These fools.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("We grabbed some cloaks and walked right in.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("It's a tough life, being a pacifist.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines; case 190 and case 210 open with the same text.
                case 190:
                    dialogline = new DialogLine("You don't look familar.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Not from around here are you?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 191:
                    dialogline = new DialogLine("This passage doesn't lead anywhere.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Turns out it was a waste to break in.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Give me your shoes.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 200:
                    dialogline = new DialogLine("King Street isn't like it used to be.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("See that scary looking dude over there...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I shouldn't say anything.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 201:
                    dialogline = new DialogLine("Welcome to King Street.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("We're the neighborhood watch.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Can we help you with something?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 210:
                    dialogline = new DialogLine("You don't look familar.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Here to buy some knockoff handbags?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Try Moody. Ahead on your left.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A player line followed by an otherperson line.
                case 211:
                    dialogline = new DialogLine("You know why they call it the textile district?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Cheap masks.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 212:
                    dialogline = new DialogLine("We turned the old textile district into Stripper Town.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You got business in Stripper Town?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // One otherperson line, then two consecutive lines from the lead player.
                case 213:
                    dialogline = new DialogLine("Hammer doesn't let strangers into The Convent!", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("He'll probably let me in...", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("When he hears you squealing for your life.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single otherperson line.
                case 214:
                    dialogline = new DialogLine("Even nuns need to make a buck on the side.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines; case 221 uses a similar pair.
                case 220:
                    dialogline = new DialogLine("You don't look like a longshoreman.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("What chapter are you in?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 221:
                    dialogline = new DialogLine("You're no longshoreman.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Can we help you with something?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 230:
                    dialogline = new DialogLine("The roof... the roof... ", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("The roof is on fire.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A player line, then two otherperson lines.
                case 231:
                    dialogline = new DialogLine("Nurse Kung Fu?!", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("No one calls me that anymore.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Those days are gone.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Same shape as case 231: the lead player speaks first, then otherperson twice.
                case 232:
                    dialogline = new DialogLine("Nurse Kung Fu!", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("This whole place will burn to the ground.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Including one of your precious pageant girls.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single otherperson line; case 260 builds the same list.
                case 240:
                    dialogline = new DialogLine("Beautiful sunset tonight.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 241:
                    dialogline = new DialogLine("They'll never finish this building.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("No one has the money for that kind of thing anymore.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Five consecutive otherperson lines.
                case 242:
                    dialogline = new DialogLine("First you crash my nude beach...", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And now you bust into the penthouse I'm building?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Milkman said to be ruthless this time.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'll be sure to break every bone in your body...", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Before throwing you over the side!", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines, with case 244 holding a single line from the same slot.
                case 243:
                    dialogline = new DialogLine("30 stories down.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("See to it that someone falls off.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 244:
                    dialogline = new DialogLine("Can do, boss.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single otherperson line.
                case 250:
                    dialogline = new DialogLine("I didn't see you're bike outside.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 251:
                    dialogline = new DialogLine("Looking for a shiv in the aorta?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Nope. Beautiful women, believe it or not.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    break;
                // Two player lines followed by two otherperson lines. Only the third carries a
                // false flag, which changes nothing here because all four have condition -1.
                case 252:
                    dialogline = new DialogLine("Some sexy friends of mine disappeared.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You know anything about it?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Haha, no.  But you're just in time.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Gonna show off my collection of throwing knives.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 260:
                    dialogline = new DialogLine("Beautiful sunset tonight.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 261:
                    dialogline = new DialogLine("Yeah, I saw some helicopters full of girls.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("They landed right over there.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 262:
                    dialogline = new DialogLine("You wanna try me one more time?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 263:
                    dialogline = new DialogLine("My face.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("YOU did this to me.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("ARGHHH!!!!!!!!!", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single otherperson line.
                case 270:
                    dialogline = new DialogLine("Did you seriously break into a prison?.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 271:
                    dialogline = new DialogLine("You're cute.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("No one has the money for that kind of thing anymore.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    break;
                case 280:
                    // Every line tests GameConditions[1]. The first five, flagged true, show while
                    // it is 1, and the last five, flagged false, show while it is 0, so either way
                    // the player sees five lines. Only the final line of the false group is a
                    // player line.
                    dialogline = new DialogLine("Please stop punching us!", 1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Everyone's treating us like we're zombies or something.", 1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Zombies aren't even real! We're human beings!", 1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("They kidnapped us and made us work here.", 1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Something is making us sick... green and aggressive.", 1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Sorry, we had to attack you...", 1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("We had to be sure you weren't one of them.", 1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("They're testing chemicals on us.", 1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("It's making us sick... green and aggressive.", 1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But now we're fighting back.", 1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Six otherperson lines, all unconditional, so the player side never speaks in
                // this conversation.
                case 281:
                    dialogline = new DialogLine("You OSHA?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Ok, I admit it.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("We're forcing people to manufacture chemical weapons.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And there's not enough respirators to go around.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Seems like they're getting sick or something.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But what can you do?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Seven otherperson lines, shown one per call.
                case 283:
                    dialogline = new DialogLine("Who the hell are you, OSHA?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Ok, I admit it.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("We're kidnapping workers and prisoners...", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And with the help of the corrupt city hospital...", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("We're using chemicals and ghastly operations...", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("To manufacture an army of disfigured brutes.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("BUT I swear these air vents are up to code.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 290:
                    dialogline = new DialogLine("This place used to be the only gas in 50 miles.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You're going to have a long walk home.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 291:
                    dialogline = new DialogLine("This is an M134 minigun.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("It fires 2000 rounds per minute.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Hope you can punch REALLY fast.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 310:
                    dialogline = new DialogLine("Fighters tend to be stupid.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("So we painted the rules on the walls.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Stop by anytime you want to spar.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines; case 391 builds an identical list.
                case 311:
                    dialogline = new DialogLine("A healthy man could walk back to the city in 2 days.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("That's why I intend to leave you alive...", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But hardly healthy.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines; case 382 differs only in its second line.
                case 380:
                    dialogline = new DialogLine("Don't look at me, I've got nothing to do with this.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Just here delivering cakes.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 381:
                    dialogline = new DialogLine("Don't you know what day this is?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Looks like we need to teach you some history, boy.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 382:
                    dialogline = new DialogLine("Don't look at me, I've got nothing to do with this.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Just using the bathroom.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 390:
                    dialogline = new DialogLine("We've got all the Miss Fist Puncher contestants.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Think you can stop us?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Come on.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    break;
                case 391:
                    dialogline = new DialogLine("A healthy man could walk back to the city in 2 days.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("That's why I intend to leave you alive...", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But hardly healthy.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single otherperson line; case 900 builds the same text with a false flag,
                // which gives the same result at condition -1.
                case 400:
                    dialogline = new DialogLine("...", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines; case 431 builds the same list.
                case 401:
                    dialogline = new DialogLine("We released nerve gas on the subway.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("It kills in 90 seconds.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines; case 432 builds the same list.
                case 402:
                    dialogline = new DialogLine("Eyes and nose burning?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Difficulty breathing?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You'll never escape in time.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines; case 433 builds the same list.
                case 403:
                    dialogline = new DialogLine("Only the high priest has the key to this door.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Brother Antlers can't be disturbed.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single otherperson line; case 434 builds the same list.
                case 404:
                    dialogline = new DialogLine("Do you pledge yourself to Brother Antlers?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 405:
                    dialogline = new DialogLine("Prophet? Brother Antlers is a con man and a thug!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I barely escaped with my life.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'm out of here!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Seven otherperson lines.
                case 406:
                    dialogline = new DialogLine("My people follow the way of the Shining Axe.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("The Shining Axe cut through the trees outside.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("It showed us these hidden caves...", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And asked us to wait here for the mothership.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And the arrival of the visitors.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("We only want peace with the visitors.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And death to the rest of you.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines; case 440 builds the same list.
                case 410:
                    dialogline = new DialogLine("We had a break in, but everyone is fine.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Well, except him.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single otherperson line.
                case 411:
                    dialogline = new DialogLine("The deactivation panel is right behind me.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // AI-voiced: both lines name otheraicharacter, so the step must come from an
                // AICharacter constructor for the AI's Name to appear.
                case 412:
                    dialogline = new DialogLine("It's your fault!", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You forgot to change the security codes!", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three AI-voiced lines; case 443 builds the same list.
                case 413:
                    dialogline = new DialogLine("Me?!", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'm the only one who ever changed those codes!", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Where were you? Riding a camel somewhere?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Mixes speakers within one AI conversation: the null-speaker lines use the
                // seven-argument overload and go to the lead player, while the others name
                // otheraicharacter. The order is player, AI three times, player twice, then AI.
                case 414:
                    dialogline = new DialogLine("What's going on here?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("The Milkman stole the plans to my lucite gun.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("He's trying to build his own.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("In the wrong hands it could be disasterous.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("The Milkman has run this city long enough.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("We're going to take him out.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Then we'll help you.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single AI-voiced line.
                case 415:
                    dialogline = new DialogLine("Not a word.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Alternates between the lead player and the AI character: player, AI twice,
                // player, AI.
                case 416:
                    dialogline = new DialogLine("What did you do to them?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("They're my trophies.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Encapsulated in lucite.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And the machines?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Hahahahahaha!", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 420:
                    dialogline = new DialogLine("What do you mean you don't like electronic music?!", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Arrggg!!!!", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single otherperson line.
                case 430:
                    dialogline = new DialogLine("Meat!", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single otherperson line; its case label sits out of numeric order, which a
                // switch allows.
                case 435:
                    dialogline = new DialogLine("What are you some sort of vegetarian?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 431:
                    dialogline = new DialogLine("We released nerve gas on the subway.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("It kills in 90 seconds.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 432:
                    dialogline = new DialogLine("Eyes and nose burning?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Difficulty breathing?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You'll never escape in time.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 433:
                    dialogline = new DialogLine("Only the high priest has the key to this door.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Brother Antlers can't be disturbed.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 434:
                    dialogline = new DialogLine("Do you pledge yourself to Brother Antlers?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 440:
                    dialogline = new DialogLine("We had a break in, but everyone is fine.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Well, except him.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 441:
                    dialogline = new DialogLine("Too late again.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("We already got what we came for.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two AI-voiced lines.
                case 442:
                    dialogline = new DialogLine("Had enough, you scumbags?!", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Not so cunning after all, are you?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 443:
                    dialogline = new DialogLine("Me?!", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'm the only one who ever changed those codes!", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Where were you? Riding a camel somewhere?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A player line, two AI lines, another player line, then three AI lines.
                case 444:
                    dialogline = new DialogLine("Who are you?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Who are YOU?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("This is MY turf.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You did this all by yourself?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I did this very easily all by myself, yes.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I don't drink, I don't smoke...", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("That's the power of clean living.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines; case 451 repeats them and adds two more.
                case 450:
                    dialogline = new DialogLine("A sword wields no strength... ", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Unless the hand that holds it has courage.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Fight on Brave hero.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 451:
                    dialogline = new DialogLine("A sword wields no strength... ", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Unless the hand that holds it has courage.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Fight on brave hero.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("As payment for rescuing me...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I grant you 3 Defense points.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Cases 460, 461 and 462 each add a single otherperson line.
                case 460:
                    dialogline = new DialogLine("All hope abandon, ye who enter here.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 461:
                    dialogline = new DialogLine("Came to harass me at home too, hey?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 462:
                    dialogline = new DialogLine("Take them out. I'll move the girl.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 470:
                    dialogline = new DialogLine("If we don't pay the bank $5000 by midnight...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("They're going to foreclose on the orphanage!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Whatever will we do?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two AI-voiced lines.
                case 471:
                    dialogline = new DialogLine("I'm sorry, I've failed.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("The orphanage is doomed.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A player line followed by three AI-voiced lines.
                case 472:
                    dialogline = new DialogLine("You were trying to save the orphanage too?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Of course, this old woman asked for my help.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("That's kind of my thing, helping old women.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Also blowing things up.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // otherperson, then the lead player.
                case 473:
                    dialogline = new DialogLine("I'm not old.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("The important thing is we saved the orphanage.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two fixed otherperson lines, then a third line whose wording is chosen at
                // random.
                case 474:
                    dialogline = new DialogLine("I was taking the money to the bank.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But I think I got on the wrong train.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    // GetRandom is called once while the list is built, so the choice stays fixed
                    // for this step even if the conversation is replayed. A result above 50 picks
                    // the first wording, and 50 or below picks the second. Either way the list
                    // ends with three otherperson lines.
                    if (fightscene.GetRandom() > 50)
                    {
                        dialogline = new DialogLine("Those guys look a little rough.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                        dialoglines.Add(dialogline);
                    }
                    else
                    {
                        dialogline = new DialogLine("I may have to fight my way out of here.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                        dialoglines.Add(dialogline);
                    }
                    break;
                // Same pattern as case 474: two fixed otherperson lines and a third drawn from two
                // wordings by a single GetRandom call.
                case 475:
                    dialogline = new DialogLine("I was on my way to knitting class.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But I think I got on the wrong train.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    // The comparison is strict, so a GetRandom result of exactly 50 selects the
                    // else wording.
                    if (fightscene.GetRandom() > 50)
                    {
                        dialogline = new DialogLine("These ruffians are looking to start a fracas.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                        dialoglines.Add(dialogline);
                    }
                    else
                    {
                        dialogline = new DialogLine("These ne're-do-wells are looking to start a row.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                        dialoglines.Add(dialogline);
                    }
                    break;
                // Two otherperson lines; case 477 also adds two.
                case 476:
                    dialogline = new DialogLine("Big wrestling tournament tonight!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'm scouting for talent!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 477:
                    dialogline = new DialogLine("I'm thinking tag team!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("VWF title here we come!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Eight AI-voiced lines in a row.
                case 480:
                    dialogline = new DialogLine("Tally-ho, old chum!", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Smashing work on the diversion topside.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("The name's Endicott.  Preston Endicott.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I specialize in saving beautiful women.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I was going to rescue this one...", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But she's not really my type.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'll leave her to you.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Plenty of lovelies to go around. Let's cooperate.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Alternates the lead player and the AI character for three exchanges, six lines
                // in all, opening with the player.
                case 481:
                    dialogline = new DialogLine("Who sent you?!", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("[Brooding]...", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("What's your mission?!", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("[Seething]...", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Are you with us or against us?!", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("[Passionate Glance]...", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 490:
                    dialogline = new DialogLine("Aujourd'hui, tu meurs.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Aujourd'hui, tu te noies.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 500:
                    // Global.Difficulty is read when the conversation is built, not when it is
                    // shown. At difficulty 2 or 3 otherperson speaks three lines, and at any other
                    // value only the first of them.
                    if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    {
                        dialogline = new DialogLine("Aw, you didn't die.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                        dialoglines.Add(dialogline);
                        dialogline = new DialogLine("But so dangerously close.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                        dialoglines.Add(dialogline);
                        dialogline = new DialogLine("You should have been content rescuing the girls.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                        dialoglines.Add(dialogline);
                    }
                    else
                    {
                        dialogline = new DialogLine("Aw, you didn't die.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                        dialoglines.Add(dialogline);
                    }
                    break;
                case 501:
                    // Both branches give two otherperson lines with the same opener; only the
                    // second line depends on the difficulty. As in case 500, the value is fixed
                    // when the list is built.
                    if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    {
                        dialogline = new DialogLine("Rein up there, bronco.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                        dialoglines.Add(dialogline);
                        dialogline = new DialogLine("You're in no condition to fight.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                        dialoglines.Add(dialogline);
                    }
                    else
                    {
                        dialogline = new DialogLine("Rein up there, bronco.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                        dialoglines.Add(dialogline);
                        dialogline = new DialogLine("You should have been content rescuing the girls.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                        dialoglines.Add(dialogline);
                    }
                    break;
                // Five otherperson lines.
                case 502:
                    dialogline = new DialogLine("You don't get it.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You can't intimidate me.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'm running things this way for a reason.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Meet my security detail...", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You may recognize some of them.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Cases 503 to 507 each add two otherperson lines.
                case 503:
                    dialogline = new DialogLine("I've been a target my entire life.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Survived dozens of assassination attempts.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 504:
                    dialogline = new DialogLine("Want to know the trick?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Body doubles.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 505:
                    dialogline = new DialogLine("Saddam, the fat slob, he got that idea from me.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Only difference is my doubles are in shape.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 506:
                    dialogline = new DialogLine("Who do you think you're really fighting?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Did you ever wonder where these machines came from?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 507:
                    dialogline = new DialogLine("You've chosen the wrong side.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You're naive.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 508:
                    dialogline = new DialogLine("We should be working together...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But you're too pig headed to see it.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Showdown.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    break;
                // Three AI-voiced lines.
                case 509:
                    dialogline = new DialogLine("What do we have here?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Looks like a roving mob.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("No one would question my right to self defense.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 510:
                    dialogline = new DialogLine("The board is meeting right now.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I have orders to let you up...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Once you rescue 8 Miss Fist Punchers.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 511:
                    dialogline = new DialogLine("Hahahahahahahaha!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("JK.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Eleven lines, all from the AI character except the fourth, which goes to the
                // lead player.
                case 512:
                    dialogline = new DialogLine("The cartel came to set a trap for you.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I made it to the safe room.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But the others were slaughtered.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Others?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("A secret circle of the city's elite.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Doctors, lawyers, businessmen...", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Pledged to take back our streets.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I must avenge their deaths.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("From this chair of course.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Hopefully I can do it without getting up.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Because this chair is super comfortable.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 513:
                    dialogline = new DialogLine("We meet again.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Afraid of the dark?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three AI-voiced lines; case 515 has the same shape.
                case 514:
                    dialogline = new DialogLine("They set a trap for you.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I made it to the safe room.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But the others were slaughtered.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 515:
                    dialogline = new DialogLine("Too late...", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("He slaughtered them.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("These were my friends.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 516:
                    dialogline = new DialogLine("I was spared to give you a message.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("They said, 'Stay out of the desert.'", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 520:
                    dialogline = new DialogLine("Oh my god, that was totally heroic!", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("What can we ever do to repay you?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("No rewards are necessary, miss.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialogline = new DialogLine("Ladies.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 521:
                    dialogline = new DialogLine("So modest!", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialogline = new DialogLine("...", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 522:
                    dialogline = new DialogLine("Wait, what about your reward?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Who can say?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialogline = new DialogLine("Surely more adventures await.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialogline = new DialogLine("Perhaps on the banks of Tso Mapham in Tibet.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialogline = new DialogLine("Or the archipelagos of Polynesia.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialogline = new DialogLine("Wherever the winds may blow.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    break;
                // Six AI-voiced lines.
                case 523:
                    dialogline = new DialogLine("You know the saying?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("'Behind every great man...'", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("'...there's a woman with a sword'", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Was the Milkman a great man?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I know he fought for a good cause.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And I know you're a gutter sniping s**tlord.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single otherperson line.
                case 524:
                    dialogline = new DialogLine("We should go.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single player line.
                case 525:
                    dialogline = new DialogLine("Stand aside, miss.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Cases 526, 527 and 528 each hold AI-voiced lines only.
                case 526:
                    dialogline = new DialogLine("Rescuing damsels in distress?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("How original, you s**tlords!", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 527:
                    dialogline = new DialogLine("You s**tlords don't quit, do you?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Still hunting for damsels?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Probably doing lots of jump kicking too, eh?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 528:
                    dialogline = new DialogLine("Look, everyone's favorite s**tlords!", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Saved the world yet?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Five AI-voiced lines.
                case 529:
                    dialogline = new DialogLine("I forgot to mention, I fight a little myself.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But I use a sword...", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And they're kinda for girls, right?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Tell you what, indulge me.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Let's see who can take out more of these thugs.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 530:
                    dialogline = new DialogLine("Are you the one who put the cameras in my house?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I swear someone is listening to my phone calls.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Four otherperson lines; case 541 builds an identical list, and case 532 differs
                // only in its second line.
                case 531:
                    dialogline = new DialogLine("I'm onto you and your globalist agenda.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You may have beat me once...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But I've been taking selenium.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And wrestling horses.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 532:
                    dialogline = new DialogLine("I'm onto you and your globalist agenda.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And you better believe I'm ready for a fight.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I've been taking selenium.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And wrestling horses.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 540:
                    dialogline = new DialogLine("Usually I run the 13 miles to work.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But today I took the subway...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Just so I could kick your ass.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 541:
                    dialogline = new DialogLine("I'm onto you and your globalist agenda.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You may have beat me once...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But I've been taking selenium.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And wrestling horses.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 550:
                    dialogline = new DialogLine("Let's end this quick.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Toss the bodies in the bailer.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Collect any bone fragments for the dumptrucks.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single otherperson line.
                case 560:
                    dialogline = new DialogLine("This is a doable task.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // otherperson speaks and the lead player answers; case 571 extends this with two
                // more otherperson lines.
                case 570:
                    dialogline = new DialogLine("I'm setting the standard.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("What a strange thing to say.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 571:
                    dialogline = new DialogLine("I'm setting the standard.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("What a strange thing to say.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("As payment for rescuing me...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I grant you 3 Special points.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Four otherperson lines. The flags vary between lines, but with condition -1 none
                // of them affects filtering.
                case 572:
                    dialogline = new DialogLine("I'm a cryptozoologist.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'm down here studying wolfmen.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("It's dangerous though.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Take some food and rest before going on.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 573:
                    dialogline = new DialogLine("I love it down here.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("So much good food.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Although I could go for some wings.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Four otherperson lines; case 581 shares the first two.
                case 580:
                    dialogline = new DialogLine("I come out here to relax...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Do a little salt water fishing...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And I got attacked by these two cats.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("We have leash laws you know!", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 581:
                    dialogline = new DialogLine("I come out here to relax...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Do a little salt water fishing...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Next thing I know, I'm stuck in a dungeon.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("As payment for rescuing me...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I grant you 3 Unique points.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 590:
                    dialogline = new DialogLine("You have a unique fighting style.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Like a cross between bigfoot and a lawnmower.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("If you need a manager, call me.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 591:
                    dialogline = new DialogLine("You seriously need a manager.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I could make you famous.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I can help with the clothes too.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines; case 601 repeats them and adds two more.
                case 600:
                    dialogline = new DialogLine("No matter where you go...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("There you are.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 601:
                    dialogline = new DialogLine("No matter where you go...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("There you are.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("As payment for rescuing me...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I grant you 2 Speed points.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Cases 610 to 617 are short otherperson scripts, mostly of a single line.
                case 610:
                    dialogline = new DialogLine("We're huge fans of what you're doing.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Especially the costumes.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 611:
                    dialogline = new DialogLine("So we started our own vigilante team.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 612:
                    dialogline = new DialogLine("We're going to help you clean up the streets.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 613:
                    dialogline = new DialogLine("I'm just in it for the chicks actually.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 614:
                    dialogline = new DialogLine("We're ready to go kick some ass!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 615:
                    dialogline = new DialogLine("And throw some smart cars!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 616:
                    dialogline = new DialogLine("You inspired us!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 617:
                    dialogline = new DialogLine("We're taking back our neighborhood!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Five otherperson lines.
                case 620:
                    dialogline = new DialogLine("So someone did make it off that train.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("My little brothers are weaklings", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("They're lightweights.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'm an action man. ", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And you're just an organ donor.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 630:
                    dialogline = new DialogLine("You look like you're hiding from someone.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I suppose you could sneak out the back door.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But you'll have to go through me first.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 640:
                    dialogline = new DialogLine("It's a trap.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("They're waiting for you.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single otherperson line.
                case 650:
                    dialogline = new DialogLine("This is your stop.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 651:
                    dialogline = new DialogLine("Trains are clean and reliable transit...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("In Europe.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Here they just smell like piss.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 652:
                    dialogline = new DialogLine("We're trying to get to the big protest.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But these thugs took over the subway.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("PLEASE PROTECT US!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Five otherperson lines.
                case 653:
                    dialogline = new DialogLine("We were returning from the Handsome Doctor Convention...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("When violent thugs overran the subway!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("We'll let you take it from here....", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But don't lay a finger on me or my colleagues...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("OR WE'LL SUE!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Four otherperson lines.
                case 654:
                    dialogline = new DialogLine("Help, escaped convicts have taken the car hostage!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But please be careful, we're attorneys.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You harm a hair on any of our heads...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("AND WE'LL SUE!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Five otherperson lines.
                case 655:
                    dialogline = new DialogLine("Look what we have here.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("The freak that humiliated my brother down at the Wharf.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Hate to be obvious, but this train is wired to explode.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Defuse all the bombs before time runs out!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("OR DIE!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Eight lines alternating in blocks: AI, player, four AI lines, then two player
                // lines.
                case 660:
                    dialogline = new DialogLine("Who are you and why are all my friends dead?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Oh. Those were your friends?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I am alone again!  HOOOOWWWWLL!", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("No matter, this beast heart has been scarred before.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("The sadness will pass.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And I'll again bear the burden of eternal darkness.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You were running with a bad pack.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But you're a part of our pack now.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Seven lines: two from the AI character, a player line, two from the AI
                // character, a player line, and an AI line to close.
                case 661:
                    dialogline = new DialogLine("Thank you for saving me from this wretched dungeon!", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I can't wait to shampoo my fur.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("A werewolf?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("A heartless, brutish werewolf I might add.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Do you need a hand in your violent adventures?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Well...", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Great! I'm in!", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single player line.
                case 670:
                    dialogline = new DialogLine("???", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two AI-voiced lines.
                case 680:
                    dialogline = new DialogLine("Haven't you s**tlords figured it out?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("It's hard to hurt them in their ninja stance!", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines; case 691 builds the same list.
                case 681:
                    dialogline = new DialogLine("This is our biggest tournament of the year.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You weren't invited, intruder-san.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Yieeeee!", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single otherperson line.
                case 690:
                    dialogline = new DialogLine("(Engine revving)", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 691:
                    dialogline = new DialogLine("This is our biggest tournament of the year.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You weren't invited, intruder-san.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Yieeeee!", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 700:
                    dialogline = new DialogLine("They're doing awful things at the Chemical Plant.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Twisted, demented, sickening things.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Anyway, have a nice day!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 710:
                    dialogline = new DialogLine("They said I was crazy...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But I swear I saw a Shark Man at the hospital.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 720:
                    dialogline = new DialogLine("Don't expect first aid from me if something goes wrong.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'm an ornithologist.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("The scrubs are only a courtesy to the birds.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A single player line.
                case 730:
                    dialogline = new DialogLine("Uh-oh.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 740:
                    dialogline = new DialogLine("You come back to spar?", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'll start slow.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 750:
                    dialogline = new DialogLine("No further.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("End this.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Cases 751 to 755 each add a single otherperson line.
                case 751:
                    dialogline = new DialogLine("Hehe.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 752:
                    dialogline = new DialogLine("Listen to my voice, friends.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 753:
                    dialogline = new DialogLine("Come closer so you can hear me.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 754:
                    dialogline = new DialogLine("You are my hypnotic subjects.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 755:
                    dialogline = new DialogLine("Completely pliant to the Swami's spell.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Five lines: two from the AI character, two from the lead player, and a closing
                // AI line.
                case 756:
                    dialogline = new DialogLine("Look, I want to reason with you.", -1, false, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'll buy you off. What's the price?", -1, false, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Not for sale.", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Who are these people?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Other people who said they were 'not for sale.'", -1, false, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Cases 760 to 769 are AI-voiced throughout, so built through the Person
                // constructor every line would fall to the lead player.
                case 760:
                    dialogline = new DialogLine("Super busy right now.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Come back later.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 761:
                    dialogline = new DialogLine("You again?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Look, I don't care what you're doing.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I don't care what goes on out there.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'm too lazy to get involved.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'd rather just sit here in my chair.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 762:
                    dialogline = new DialogLine("Seriously, I'm not your guy.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Feeling super unmotivated right now.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I don't even get up to answer the door anymore.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Of course some people just let themselves in.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 763:
                    dialogline = new DialogLine("What part of lazy don't you understand?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Do I have to spell it out for you?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("L... A...", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Well, you know how it ends.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 764:
                    dialogline = new DialogLine("This chair, I love this chair.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Have you ever loved anything?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Not someone, but something?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 765:
                    dialogline = new DialogLine("If you make it through the blockade...", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("There's a great Chinese place on the north side.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Could you grab me some takeout?", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I've mostly been eating ketchup packets.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 766:
                    dialogline = new DialogLine("Still 24-7 coverage on the beauty pageant kidnapping.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Feels like I haven't left this chair for days.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Or months, or whatever.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 767:
                    dialogline = new DialogLine("I know, my house is on fire.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'll get to it.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Eight AI-voiced lines, the longest of the AI-only scripts in this run.
                case 768:
                    dialogline = new DialogLine("What you did on the Elevated Train...", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Amazing.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I saw it all live. I was live tweeting it.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("If you ever need anything at all...", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Whatever I can do...", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Without getting out of my chair.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Call me.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Or stop by. I don't have a phone.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 769:
                    dialogline = new DialogLine("I was kind of in the middle of something.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But you woke me up.", -1, true, TaskForceMember.any, TaskForceMember.any, otheraicharacter, null, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 900:
                    dialogline = new DialogLine("...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 901:
                    dialogline = new DialogLine("Perhaps you will defeat me tonight...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("But I have already raised Mullah Doom.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("And our undead army has enslaved your precious city!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 902:
                    dialogline = new DialogLine("I am Mullah Doom.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Bow to your malevolent ruler or....", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Prepare for your DOOM!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Cases 903, 904 and 905 each add a single otherperson line.
                case 903:
                    dialogline = new DialogLine("Mullah Doom... he say... hurt you bad.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 904:
                    dialogline = new DialogLine("Mullah Doom will rule Arabia for an eternity!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                case 905:
                    dialogline = new DialogLine("This cave will be your final resting place!", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 906:
                    dialogline = new DialogLine("Even if you somehow defeat me...", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You're no match for Mullah Doom.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three otherperson lines.
                case 1000:
                    dialogline = new DialogLine("What is wrong with you?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Stop punching everyone!", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("We get the message already!", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 1001:
                    dialogline = new DialogLine("Ever hear of non-violent solutions?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Ghandi?  Martin Luther King, Jr.?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two otherperson lines.
                case 1002:
                    dialogline = new DialogLine("Could you please stop punching everyone?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("It really hurts.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // A player line followed by an otherperson answer.
                case 1003:
                    dialogline = new DialogLine("You seen 3 helicopters full of beautiful women?", -1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("What am I? Air traffic control?", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // These cases use a three-argument overload instead, passing a DialogLineType tag,
                // the text and otherperson on every line, whichever side the tag names.
                case 2:
                    dialogline = new DialogLine(DialogLineType.personalways, "This gun is my only friend.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.playeralways, "You're a sad man.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "I like something I can rely on, let me show you.", otherperson);
                    dialoglines.Add(dialogline);
                    break;
                // Four lines in the DialogLineType form: personalways, playeralways, then
                // personalways twice.
                case 3:
                    dialogline = new DialogLine(DialogLineType.personalways, "No further, little one.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.playeralways, "I'm afraid that doesn't work for me.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "In that case, I'm sure we can work something out.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "Just let me dislocate your shoulders first.", otherperson);
                    dialoglines.Add(dialogline);
                    break;
                // Five lines in the DialogLineType form, opening with a playeralways line.
                case 4:
                    dialogline = new DialogLine(DialogLineType.playeralways, "What are you ladies looking at?", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "I have an assignment.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "People get killed for not finishing their homework.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.playeralways, "Who do you work for?", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "Arrrrghh!!!", otherperson);
                    dialoglines.Add(dialogline);
                    break;
                // Four lines in the DialogLineType form: two personalways, then two playeralways.
                case 5:
                    dialogline = new DialogLine(DialogLineType.personalways, "Where do you want to be buried?", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "I'm taking last requests.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.playeralways, "You're either overconfident or stupid.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.playeralways, "I don't care which.", otherperson);
                    dialoglines.Add(dialogline);
                    break;
                // The lines added here are in the DialogLineType form and open with two
                // personalways lines.
                case 6:
                    dialogline = new DialogLine(DialogLineType.personalways, "Burning, burning...", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "A disco inferno.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.playeralways, "That was predictable.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.playeralways, "You're either overconfident or stupid.", otherperson);
                    dialogline = new DialogLine(DialogLineType.playeralways, "I don't care which.", otherperson);
                    break;
                case 7:
                    dialogline = new DialogLine(DialogLineType.personalways, "I bet you'd never guess I'm a vegetarian.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "It's better for the old ticker.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "But I'm going to make an exception for you.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.playeralways, "Are you saying you're going to eat me?", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.playeralways, "I don't care which.", otherperson);
                    break;
                case 8:
                    dialogline = new DialogLine(DialogLineType.personalways, "Why did you come here?", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "We're not like you.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "I've taught my flock to shun violence.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "But since you insist...", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.playeralways, "Are you saying you're going to eat me?", otherperson);
                    dialogline = new DialogLine(DialogLineType.playeralways, "I don't care which.", otherperson);
                    break;
                case 9:
                    dialogline = new DialogLine(DialogLineType.personalways, "Hey, it's that do-gooder.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "Look, I don't know anything about that dead kid.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "But we've all killed someone, haven't we?.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "Hahahahahaha...", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.playeralways, "Are you saying you're going to eat me?", otherperson);
                    dialogline = new DialogLine(DialogLineType.playeralways, "I don't care which.", otherperson);
                    break;
                // Three otherperson lines.
                case 2000:
                    dialogline = new DialogLine("Milkman made me get dolled up for the big kidnapping.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Even wore my favorite tie.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("I'm gonna be really pissed if I get blood on it.", -1, true, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Two lines in the DialogLineType form, personalways then playeralways.
                case 1140:
                    dialogline = new DialogLine(DialogLineType.personalways, "I'm going to break you!", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.playeralways, "Bring it...", otherperson);
                    dialoglines.Add(dialogline);
                    break;
                // Exercises each filter that SayNextLine applies. The third entry needs
                // GameConditions[0] to be 1 and the fourth needs GameConditions[1] to be 1.
                // Entries with condition number -1 pass that check.
                case 5550:
                    dialogline = new DialogLine("Look at me, I can talk.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("So can I.", -1, false, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You shouldn't see this line.", 0, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("You should see this line.", 1, true, TaskForceMember.any, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    // From here party checks apply. This entry needs a living decapitan player
                    // anywhere in the party, and the next also needs the first living player to be
                    // decapitan.
                    dialogline = new DialogLine("Martinez is here.", -1, false, TaskForceMember.decapitan, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("In fact, it's me.", -1, false, TaskForceMember.decapitan, TaskForceMember.decapitan, null, -1);
                    dialoglines.Add(dialogline);
                    // This entry needs both GameConditions[0] at 1 and a living decapitan, and the
                    // next needs only a living drkarate. Traced: with GameConditions[0] at 0 and
                    // [1] at 1, slot 0 dead, slot 1 a living decapitan and slot 2 a living
                    // drkarate, SayNextLine skips the third and seventh entries and shows the
                    // other eight. Every player line is labelled for slot 1.
                    dialogline = new DialogLine("Martinez is here twice.", 0, true, TaskForceMember.decapitan, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Dr. Karate is here twice.", -1, true, TaskForceMember.drkarate, TaskForceMember.any, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("That's true, it is me.", 1, true, TaskForceMember.decapitan, TaskForceMember.decapitan, null, -1);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine("Time to stop talking and fight.", -1, false, TaskForceMember.any, TaskForceMember.any, otherperson, -1);
                    dialoglines.Add(dialogline);
                    break;
                // Three lines in the DialogLineType form: personalways, playeralways,
                // personalways.
                case 5551:
                    dialogline = new DialogLine(DialogLineType.personalways, "You like birds?", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.playeralways, "Actually I don't.", otherperson);
                    dialoglines.Add(dialogline);
                    dialogline = new DialogLine(DialogLineType.personalways, "Get him!  And be sure to peck the eyes!", otherperson);
                    dialoglines.Add(dialogline);
                    break;
            }
            return;
        }

        /// <summary>
        /// Advances to the next line whose conditions hold and shows it, returning true. It returns
        /// false when the list runs out or when no player in the four slots is alive. Each call
        /// first undoes the previous call's animation changes, so the last speaker stops even on
        /// the call that returns false. Lines that fail a check are skipped within the same call,
        /// so one call can move activedialogline forward by several places.
        /// </summary>
        public bool SayNextLine()
        {
            // Puts back the idle animation that was swapped out when a player spoke a line. This
            // happens before the index moves, so it also runs on the call that ends the
            // conversation.
            if (affectedplayer != null)
            {
                affectedplayer.IdleAnimation = storedidleanimation;
            }
            // Silences every AI character in the scene, not only this step's, before choosing the
            // next speaker.
            foreach (AICharacter aicharacter in fightscene.AICharacters)
            {
                aicharacter.StopTalk();
            }
            // Becomes true once a line passes both checks and has been shown; that ends the search
            // loop.
            bool onebodytalking = false;
            // Moves past the line shown last time. From the initial -1 this lands on 0.
            activedialogline++;
            // Ends the conversation when the previous line was the last one. An empty list returns
            // false on the first call, because the index becomes 0 and Count is 0.
            if (activedialogline == dialoglines.Count())
            {
                return false;
            }
            // Searches forward from activedialogline for the first line that passes both checks.
            // Each pass either shows the current line or advances the index, and the count check
            // after each advance stops the search at the end of the list.
            while (!onebodytalking)
            {
                // Both flags start false on every pass and only a passing check sets them, so a
                // line must pass both to be shown.
                bool globalconditionchecksout = false;
                bool taskforcememberchecksout = false;
                // Turns the line's bool GlobalConditionValue into the 0 or 1 kept in
                // Global.GameConditions so the two can be compared.
                int globalconditionvalue = 0;
                if (dialoglines[activedialogline].GlobalConditionValue)
                {
                    globalconditionvalue = 1;
                }
                // A condition number of -1 means no game-condition requirement. Otherwise the
                // stored condition must equal the wanted value: a line with number 33 and value
                // true shows only while GameConditions[33] is 1, and one with value false only
                // while it is 0. The || short-circuits, so -1 is never used as an index.
                if (dialoglines[activedialogline].GlobalConditionNumber == -1 || Global.GameConditions[dialoglines[activedialogline].GlobalConditionNumber] == globalconditionvalue)
                {
                    globalconditionchecksout = true;
                }
                // Party check: TaskForceMember.any passes at once, and any other member must be
                // among the living players.
                if (dialoglines[activedialogline].TaskForceMemberPresent != TaskForceMember.any)
                {
                    bool foundmember = false;
                    // Scans every player, so the member may sit in any slot. A dead player does
                    // not count even if its Type matches.
                    foreach (Player player in fightscene.Players)
                    {
                        if (player.IsAlive && dialoglines[activedialogline].TaskForceMemberPresent == player.Type)
                        {
                            foundmember = true;
                        }
                    }
                    // TaskForceMemberIsPlayer1 is only consulted after the present member is
                    // found. When TaskForceMemberPresent is any, a lead-player requirement on the
                    // line is not checked.
                    if (foundmember)
                    { 
                        if (dialoglines[activedialogline].TaskForceMemberIsPlayer1 != TaskForceMember.any)
                        {
                            // Finds the lowest-indexed living player. A living player was just
                            // found, so this loop stops inside the list.
                            int j = 0;
                            while (fightscene.Players[j].IsAlive == false)
                            {
                                j++;
                            }
                            // The line passes only when that first living player is the required
                            // member. For example, with slot 0 dead and slot 1 a living decapitan,
                            // a line that needs decapitan both present and in the lead passes.
                            if (fightscene.Players[j].IsAlive && fightscene.Players[j].Type == dialoglines[activedialogline].TaskForceMemberIsPlayer1)
                            {
                                taskforcememberchecksout = true;
                            }
                        }
                        else
                        { 
                            // The required member is alive and no lead position is demanded.
                            taskforcememberchecksout = true;
                        }
                    }
                }
                else
                {
                    taskforcememberchecksout = true;
                }
                // Both checks must pass. A line that fails either one falls to the skip step below
                // without being shown.
                if (globalconditionchecksout)
                {
                    if (taskforcememberchecksout)
                    {
                        // Set before the speaker is chosen, so the loop ends after this pass
                        // whichever branch runs.
                        onebodytalking = true;
                        int specialeventtocheck = dialoglines[activedialogline].SpecialEvent;
                        // Finds the first living player among slots 0 to 3. That player speaks
                        // player lines and has its talk stopped when someone else speaks. The w <=
                        // 3 test comes first, so Players is never read past slot 3, but every slot
                        // up to the first living one must exist.
                        int w = 0;
                        for (; w <= 3 && fightscene.Players[w].IsAlive == false; w++);
                        // With no living player in the four slots the conversation ends with
                        // false. The index already sits on this line, so a later call would move
                        // past it without showing it.
                        if (w >= 4)
                        {
                            return false;
                        }
                        // Choice of speaker: a Person takes priority over an AI character, and a
                        // line with neither is spoken by the lead player.
                        if (dialoglines[activedialogline].PersonSpeaking != null)
                        {
                            // Shows the person's Name, a colon and a space, then the text. The
                            // person starts its talk animation and the lead player's is stopped,
                            // so only one side appears to speak.
                            fightscene.DialogToDisplay = dialoglines[activedialogline].PersonSpeaking.Name + ": " + dialoglines[activedialogline].DialogText;
                            dialoglines[activedialogline].PersonSpeaking.StartTalk();
                            fightscene.Players[w].StopTalk();
                        }
                        else if (dialoglines[activedialogline].AICharacterSpeaking != null)
                        {
                            // Same display format for an AI character, which is started with Talk;
                            // the loop at the top of the next call stops it again.
                            fightscene.DialogToDisplay = dialoglines[activedialogline].AICharacterSpeaking.Name + ": " + dialoglines[activedialogline].DialogText;
                            dialoglines[activedialogline].AICharacterSpeaking.Talk();
                            fightscene.Players[w].StopTalk();
                        }
                        else
                        {
                            // Player lines take their label from playerlabels by the lead player's
                            // Type; the label already ends in a colon and space. The current idle
                            // animation is saved before Talk so that the next call can restore it
                            // through affectedplayer.
                            fightscene.DialogToDisplay = playerlabels[(int)fightscene.Players[w].Type] + dialoglines[activedialogline].DialogText;
                            storedidleanimation = fightscene.Players[w].IdleAnimation;
                            fightscene.Players[w].Talk();
                            affectedplayer = fightscene.Players[w];
                        }
                    }
                }
                // The current line failed a check, so the next one is tested within the same call.
                if (onebodytalking == false)
                {
                    activedialogline++;
                    // Reaching the end while skipping also ends the conversation, so if every
                    // remaining line fails its checks this call returns false.
                    if (activedialogline == dialoglines.Count())
                    {
                        return false;
                    }
                }

            }
            // Reached only after a line has been shown.
            return true;
        }
    }
}
