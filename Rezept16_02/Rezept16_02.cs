/*
 * Builds a copy of a team in which every member is a separate Employee object. Team.Clone hands
 * its list to a private constructor that clones each Employee one by one. Main fills a team with
 * three people, clones it, then renames the first original member and prints both teams.
 */
using System;
using System.Collections;
using System.Text;
public class Employee : ICloneable
{
    public string Name;//für das Team: der Mitarbeitername 
    public string Title;//für das Team: Mitarbeiterbezeichnung
    public Employee(string name,string title)
    { 
        Name = name;
        Title = title;
    }
    public Object Clone()
    {
        // Both fields are strings, so a field-by-field copy is enough: giving one copy a new
        // string leaves the other copy's field unchanged.
        return(MemberwiseClone()); //flache Kopie 
    }
    public override string ToString()
    {
        return(string.Format("{0} ({1})",Name,Title));
    }
}
public class Team:ICloneable
{
    public ArrayList TeamMembers = new ArrayList();
    public Team() 
    { } //zum erstellen eines Team-Objektes
    private Team(ArrayList members)
    {
        // The foreach casts each element to Employee, so a list holding any other type throws
        // InvalidCastException here.
        foreach(Employee member in members)
            TeamMembers.Add(member.Clone()); //team neu erstellen
    }
    public void AddMember(Employee member)
    { 
        TeamMembers.Add(member); //hinzufügen
    }
    public override string ToString()
    { 
        StringBuilder sb = new StringBuilder();
        foreach(Employee member in TeamMembers)
            sb.AppendFormat("{0}\n\r",member);
        return(sb.ToString());
    }
    public object Clone()
    {
        return(new Team(TeamMembers));//team erstellen
    }
    public static void Main()
    { 
        Team ourTeam = new Team();
        ourTeam.AddMember(new Employee("Frank","Entwickler"));
        ourTeam.AddMember(new Employee("Kathy","Tester"));
        ourTeam.AddMember(new Employee("Chris","Support"));
        Team copiedTeam = (Team)ourTeam.Clone();
        Console.WriteLine("Original-Team:");
        Console.WriteLine(ourTeam);
        Console.WriteLine("Geklontes Team:");
        Console.WriteLine(copiedTeam);
        Console.WriteLine("*** Änderung am Original-Team vornehmen ***\n\r");
        ((Employee)ourTeam.TeamMembers[0]).Name = "Luke";
        ((Employee)ourTeam.TeamMembers[0]).Title = "Manager";
        // copiedTeam still prints "Frank (Entwickler)", because its first element is a separate
        // object.
        Console.WriteLine("Original-Team:");
        Console.WriteLine(ourTeam);
        Console.WriteLine("Geklontes Team:");
        Console.WriteLine(copiedTeam);
        Console.ReadLine();
    }
}
