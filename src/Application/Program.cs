using Zalvirio.CDS.Application.Controller.Infer.Services;

var builder = WebApplication.CreateBuilder(args);

// One InferService for the life of the process: its constructor loads the lookup lists it caches.
builder.Services.AddSingleton<InferService>();
// Newtonsoft writes the members of each item's runtime type, not only the declared ones.
builder.Services.AddControllers().AddNewtonsoftJson();

var app = builder.Build();

// InferService refuses bad input with an ArgumentException; the caller gets 400 and its message.
app.Use(async (context, next) =>
{
    try
    {
        await next();
    }
    catch (ArgumentException e)
    {
        context.Response.StatusCode = StatusCodes.Status400BadRequest;
        await context.Response.WriteAsync(e.Message);
    }
});

app.MapControllers();
app.Run();
