-- Stand-in for the licence server's database "licencas": the table Program.cs and the
-- registration dialogs read (column 5 the language, column 6 the trial's end date), holding no
-- licence, so every computer and every number is refused. Its role can only read it.
CREATE TABLE tb_clientes (
    cliente_id serial PRIMARY KEY,
    nome text,
    email text,
    numero text,
    senha text,
    lingua text,
    datainicial date
);
DO $$ BEGIN
    IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'licencas_app') THEN
        CREATE ROLE licencas_app LOGIN PASSWORD 'licencas_app';
    END IF;
END $$;
GRANT SELECT ON tb_clientes TO licencas_app;
