/*
 * A command-line front end where the first argument picks add, update, delete or get; every case
 * but get then prints all rows as id and URL.
 */
#:project BLL
#:property PublishAot=false
using BLL;
using BOL;

var bs = new UrlBs();
switch (args[0])
{
    case "add":
        bs.Insert(new tbl_Url { Url = args[1] });
        break;
    case "update":
        bs.Update(new tbl_Url { Id = int.Parse(args[1]), Url = args[2] });
        break;
    case "delete":
        bs.Delete(int.Parse(args[1]));
        break;
    case "get":
        // Returns early, so the listing is skipped; a missing row prints not found.
        Console.WriteLine(bs.GetById(int.Parse(args[1]))?.Url ?? "not found");
        return;
}
foreach (var url in bs.GetAll())
{
    Console.WriteLine($"{url.Id} {url.Url}");
}
