-- RentaFen's schema (MariaDB): every table and column its SQL uses, in its plainest form.
CREATE DATABASE IF NOT EXISTS quanero CHARACTER SET utf8mb4;
USE quanero;

CREATE TABLE parametros_generales (
  pk    INT NOT NULL PRIMARY KEY,      -- 2=token, 4=server url, 5=comms on/off ("0"=exit), 7=posCode, 15=cost mode (0 replace, else weighted avg)
  valor TEXT NULL
);

CREATE TABLE productos (
  productoid         VARCHAR(50)  NOT NULL PRIMARY KEY,   -- PK/UNIQUE required by INSERT ... ON DUPLICATE KEY UPDATE
  descripcion        VARCHAR(255) NULL,
  se_vende_por       INT          NULL,
  costo              DECIMAL(14,4) NULL,
  precio             DECIMAL(12,2) NULL,
  utiliza_inventario INT          NULL,                   -- compared == 1
  existencia         DECIMAL(12,3) NULL,
  stock              DECIMAL(12,3) NULL,
  departamento       VARCHAR(100) NULL,
  estatus            INT          NULL,                   -- 1 active / 0 inactive; NOT TINYINT(1)
  fecha_alta         DATETIME     NULL,
  imagen             LONGTEXT     NULL                    -- base64
);

CREATE TABLE departamentos (
  departamento VARCHAR(100) NULL,
  imagen       LONGTEXT     NULL
);

CREATE TABLE compensaciones (
  compensacionid    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,  -- not referenced; optional
  tipo_movimientoid INT           NULL,
  productoid        VARCHAR(50)   NULL,
  se_agrego         INT           NULL,
  cantidad          DECIMAL(12,3) NULL,
  costo             DECIMAL(14,4) NULL,
  fecha             DATETIME      NULL,
  comentario        TEXT          NULL,
  usuario           VARCHAR(50)   NULL
);

CREATE TABLE clientes (
  clienteid        INT NOT NULL AUTO_INCREMENT PRIMARY KEY,  -- INSERT omits it
  nombre           VARCHAR(255)  NULL,
  direccion        VARCHAR(255)  NULL,
  rfc              VARCHAR(20)   NULL,
  telefono_fijo    VARCHAR(30)   NULL,
  telefono_movil   VARCHAR(30)   NULL,
  email            VARCHAR(100)  NULL,
  limite_credito   DECIMAL(12,2) NULL,
  saldo            DECIMAL(12,2) NULL,
  nombre_fiscal    VARCHAR(255)  NULL,
  no_ext_fiscal    VARCHAR(20)   NULL,
  colonia_fiscal   VARCHAR(100)  NULL,
  localidad_fiscal VARCHAR(100)  NULL,
  municipio_fiscal VARCHAR(100)  NULL,
  estado_fiscal    VARCHAR(100)  NULL,
  pais_fiscal      VARCHAR(100)  NULL,
  cp_fiscal        VARCHAR(10)   NULL,
  regimen          VARCHAR(100)  NULL
);

CREATE TABLE ventas (
  ventaid   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  clienteid INT           NULL,
  total     DECIMAL(12,2) NULL,
  cambio    DECIMAL(12,2) NULL,
  fecha     DATETIME      NULL,
  credito   INT           NULL,   -- Convert.ToBoolean; 1 = credit sale (cartera)
  pagada    INT           NULL,   -- Convert.ToBoolean
  corteid   INT           NULL,
  estatus   INT           NULL,   -- Convert.ToBoolean; 0 = valid (cartera, sold products)
  factura   INT           NULL,
  usuario   VARCHAR(50)   NULL
);

CREATE TABLE ventas_productos (
  venta_productoid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ventaid          INT           NULL,
  productoid       VARCHAR(50)   NULL,
  cantidad         DECIMAL(12,3) NULL,
  precio           DECIMAL(12,2) NULL,
  descuento        DECIMAL(12,2) NULL,
  pz               DECIMAL(12,3) NULL,
  peso_tara        DECIMAL(12,3) NULL,
  tipo_unidad      VARCHAR(20)   NULL,
  compania         INT           NULL,
  telefono         VARCHAR(20)   NULL,
  tipo_desc        VARCHAR(20)   NULL
);

CREATE TABLE abonos (
  abonoid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fecha   DATETIME NULL,
  estatus INT      NULL            -- 0 = active
);

CREATE TABLE abonos_ventas (
  abonoid INT           NULL,
  ventaid INT           NULL,
  total   DECIMAL(12,2) NULL
);

CREATE TABLE cortes (
  corteid        INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fecha_apertura DATETIME      NULL,
  fecha_cierre   DATETIME      NULL,
  estado         INT           NULL,
  usuario        VARCHAR(50)   NULL,
  usuario_cerro  VARCHAR(50)   NULL,
  saldo          DECIMAL(12,2) NULL,   -- read with Convert.ToSingle
  ventas         DECIMAL(12,2) NULL,
  cajaid         INT           NULL
);

CREATE TABLE cortes_json (
  corteid INT      NULL,
  strJson LONGTEXT NULL
);

CREATE TABLE provedores (
  provedorid      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,  -- LAST_INSERT_ID()
  nombre          VARCHAR(255) NULL,
  rfc             VARCHAR(20)  NULL,
  direccion       VARCHAR(255) NULL,
  nombre_contacto VARCHAR(255) NULL,
  telefono1       VARCHAR(30)  NULL,
  telefono2       VARCHAR(30)  NULL,
  email           VARCHAR(100) NULL,
  fecha_alta      DATETIME     NULL,
  comentario      TEXT         NULL
);

CREATE TABLE compras (
  compraid    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,     -- LAST_INSERT_ID()
  fecha       DATE         NULL,                           -- written as 'yyyy-MM-dd'
  provedorid  INT          NULL,
  usuarioid   VARCHAR(50)  NULL,                           -- read with ToString, written from JSON string
  estatus     INT          NULL,
  corteid     INT          NULL,
  comentarios TEXT         NULL
);

CREATE TABLE compras_productos (
  compra_productoid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  compraid          INT           NULL,
  productoid        VARCHAR(50)   NULL,
  cantidad          DECIMAL(12,3) NULL,
  descuento         DECIMAL(12,2) NULL,
  total             DECIMAL(12,2) NULL
);

