namespace CostingStringLists { internal class Placeholder_ { } }
